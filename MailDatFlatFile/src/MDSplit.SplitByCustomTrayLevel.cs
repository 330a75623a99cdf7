/*
 * Splits one loaded flat-file job into two output jobs, according to which container quantities
 * (CQT rows) sit on containers of a chosen level or list of levels. The method first settles the
 * level set, opens one target stream per group key and classes every quantity id into
 * cqtGroupList. If nothing can be split, it copies the input unchanged and returns false.
 * Otherwise it fills lookup maps from unit, component, account, package and RMR ids to group keys,
 * in a fixed order, because later record types are routed through maps filled by earlier ones.
 * Rows are converted to the output version and written to each group they belong to. Empty targets
 * are then dropped, and each remaining target gets the input's header history plus a new current
 * header with recounted records.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using MailDatFlatFile.Model;
using MailDatFlatFile.Model.FileModels;
using MailDatFlatFile.Model.ForeignKeys;
using MailDatFlatFile.Model.ForeignKeys.Internal;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;

namespace MailDatFlatFile
{
    public partial class MDSplit : MDProcessBase
    {
        /// <summary>
        ///     Splits a file such that receptacles containing the specified container level have their mail pieces, NPRs, NCRs,
        ///     and user-outputs
        ///     placed into their own file. All other mail pieces, NPRs, NCRs, and user-output records not related to a receptacle
        ///     with
        ///     the specified container level go into a separate file.
        ///     e.g. If CubicCustomTray, then all mail pieces residing on CubicCustomTrays will have their related records placed in
        ///     a new file, and any mail pieces not residing on a CubicCustomTray
        ///     will have their related records placed in a separate file.
        /// </summary>
        /// <param name="errorFree">True if errors have not occurred. Needed to determine GenerateJob and GenerateQueues indicators.</param>
        /// <param name="useAlternateCustomTrayLevelSplitNames">
        ///     Used to rename the CustomAuto/CustomOther names for split files to 5D and Non5D.
        /// </param>
        private bool SplitByCustomTrayLevel(bool errorFree, DefaultDictionary<string, MDFileStream> targetFiles, MDSplitterOptions options, bool useAlternateCustomTrayLevelSplitNames)
        {
            // Stays null unless the process is SplitByCustom. A null list later selects the
            // single-level branch, and the two branches send matching quantities to opposite
            // files.
            List<string> listOfCsmContainerLevels = null;

            if (options.SplitProcessToRun == SplitProcesses.SplitByCustom)
            {
                // The setting is split on commas with no trimming or case folding, so each piece
                // must match a CSM ContainerLevel exactly. For example, "5-DIGIT,3-DIGIT" yields
                // two levels, while "5-DIGIT, 3-DIGIT" yields " 3-DIGIT", which matches nothing.
                listOfCsmContainerLevels = options.CsmContainerLevelsToSplit.Split(',').ToList();
            }
            string tmpContainerLevel = string.Empty;
            bool hasCustomSplitTrayLevel = false;
            // For these three processes the levels come from the parsed list rather than from the
            // job. The flag is true only when a list was parsed.
            if (options.SplitProcessToRun == SplitProcesses.FlatToMD || options.SplitProcessToRun == SplitProcesses.FlatToLD || options.SplitProcessToRun == SplitProcesses.SplitByCustom)
            {
                hasCustomSplitTrayLevel = (listOfCsmContainerLevels != null);
                // Only a marker value; while the list is set, the single-level switch below is not
                // reached.
                tmpContainerLevel = "ByList";
            }
            else
            {
                // For other processes the level comes from GetCustomSplitTrayLevel. Upper-casing
                // it lets the later switch compare against its upper-case labels.
                hasCustomSplitTrayLevel = GetCustomSplitTrayLevel(out tmpContainerLevel);
                tmpContainerLevel = tmpContainerLevel.ToUpper();
            }
            // Without a usable level, the else branch at the end copies the input unchanged and
            // returns false.
            if (hasCustomSplitTrayLevel)
            {
                List<string> addKeys = new List<string>();

                // Either naming scheme gives exactly two group keys. Every routing decision below
                // resolves to one of them, and targetFiles is keyed by them.
                if (useAlternateCustomTrayLevelSplitNames)
                {
                    addKeys.Add("5D");
                    addKeys.Add("Non5D");
                }
                else
                {
                    addKeys.Add("CustomAuto");
                    addKeys.Add("CustomOther");
                }

                // Each group key gets its own new output stream registered in targetFiles under
                // that key. Every later write looks its stream up by these names.
                foreach (string addKey in addKeys)
                {
                    string outputFilename;

                    string commonName = _Options.MDSetCommonName;
                    if (options.NamingOptionUseJobNumber)
                    {
                        commonName = FKValues[_InputStream].HDR.OrderByDescending(h => h.HistoricalSequenceNum).FirstOrDefault()?.JobNumber;
                    }
                    // The CustomOther or Non5D group is written under MDNonAutoArchivePath and the
                    // other group under OutputFilesPath. In both cases only the file-name part of
                    // the built name is kept.
                    if (addKey == "CustomOther" || addKey == "Non5D")
                    {
                        // The job number comes from the current HDR row ("C").
                        outputFilename = BuildOutputFileName(addKey + "_" + options.MDSetCommonName, options.MDSetCommonName, FKValues[_InputStream].HDR.FirstOrDefault(h => h.HeaderCode?.ToUpperInvariant() == "C").JobNumber, options);
                        targetFiles.Add(addKey, new MDFileStream().InitializeNew(Path.Combine(_Options.MDNonAutoArchivePath, Path.GetFileName(outputFilename)), _TempFolder, options.MDVersionOutputFiles));
                    }
                    else
                    {
                        outputFilename = BuildOutputFileName(addKey + "_" + options.MDSetCommonName, options.MDSetCommonName, FKValues[_InputStream].HDR.FirstOrDefault(h => h.HeaderCode?.ToUpperInvariant() == "C").JobNumber, options);
                        targetFiles.Add(addKey, new MDFileStream().InitializeNew(Path.Combine(_Options.OutputFilesPath, Path.GetFileName(outputFilename)), _TempFolder, options.MDVersionOutputFiles));
                    }
                }

                // Holds, keyed by ContainerQuantityID, every quantity classed as listGroupKey. Any
                // quantity id missing from it is routed to nonListGroupKey everywhere below,
                // including ids read from PDR, PBC, PCH, RMB and IMB rows.
                Dictionary<string, KeysCQT> cqtGroupList = null;
                string listGroupKey;
                string nonListGroupKey;

                // In list mode, quantities on listed levels go to CustomOther/Non5D and all others
                // to CustomAuto/5D. Example: with the list "5-DIGIT", a CQT on a 5-DIGIT container
                // goes to CustomOther, while one on an AADC container goes to CustomAuto.
                if (listOfCsmContainerLevels != null)
                {
                    // Each CSM with a listed level contributes every CQT whose ContainerID equals
                    // that CSM's ID. ToDictionary throws if two remaining entries share a
                    // ContainerQuantityID.
                    cqtGroupList = FKValues[_InputStream].CSM.Values.Where(csm => listOfCsmContainerLevels.Contains(csm.ContainerLevel)).SelectMany(csm => FKValues[_InputStream].CQT.Values.Where(cqt => cqt.ContainerID == csm.ID)).Distinct().ToDictionary(cqt => cqt.ContainerQuantityID, cqt => cqt);
                    listGroupKey = useAlternateCustomTrayLevelSplitNames ? "Non5D" : "CustomOther";
                    nonListGroupKey = useAlternateCustomTrayLevelSplitNames ? "5D" : "CustomAuto";
                }
                else
                {
                    // Single-level mode maps the other way round from list mode. Quantities at the
                    // chosen level go to CustomAuto/5D and the rest to CustomOther/Non5D.
                    listGroupKey = useAlternateCustomTrayLevelSplitNames ? "5D" : "CustomAuto";
                    nonListGroupKey = useAlternateCustomTrayLevelSplitNames ? "Non5D" : "CustomOther";

                    // Any level not listed here leaves cqtGroupList empty. Without alternate names
                    // that triggers the nothing-to-split copy below.
                    switch (tmpContainerLevel.ToUpper())
                    {
                        // The join pairs each CSM with its CQTs. The filter re-reads the CSM
                        // through the CQT's ContainerID, which is the same row, and keeps only
                        // quantities on 5-DIGIT containers.
                        case "5-DIGIT":
                            cqtGroupList = (from csm in FKValues[_InputStream].CSM.Values
                                            join cqt in FKValues[_InputStream].CQT.Values on csm.ID equals cqt.ContainerID
                                            select new { Csm = csm, Cqt = cqt }
                                           ).Where(a => FKValues[_InputStream].CSM[a.Cqt.ContainerID].ContainerLevel == "5-DIGIT")
                                            .Select(a => a.Cqt)
                                            .ToDictionary(cqt => cqt.ContainerQuantityID, cqt => cqt);
                            break;

                        case "3-DIGIT":
                            cqtGroupList = (from csm in FKValues[_InputStream].CSM.Values
                                            join cqt in FKValues[_InputStream].CQT.Values on csm.ID equals cqt.ContainerID
                                            select new { Csm = csm, Cqt = cqt }
                                           ).Where(a => FKValues[_InputStream].CSM[a.Cqt.ContainerID].ContainerLevel == "3-DIGIT")
                                            .Select(a => a.Cqt)
                                            .ToDictionary(cqt => cqt.ContainerQuantityID, cqt => cqt);
                            break;

                        case "AADC":
                            cqtGroupList = (from csm in FKValues[_InputStream].CSM.Values
                                            join cqt in FKValues[_InputStream].CQT.Values on csm.ID equals cqt.ContainerID
                                            select new { Csm = csm, Cqt = cqt }
                                           ).Where(a => FKValues[_InputStream].CSM[a.Cqt.ContainerID].ContainerLevel == "AADC")
                                            .Select(a => a.Cqt)
                                            .ToDictionary(cqt => cqt.ContainerQuantityID, cqt => cqt);
                            break;

                        case "MAAD":
                            cqtGroupList = (from csm in FKValues[_InputStream].CSM.Values
                                            join cqt in FKValues[_InputStream].CQT.Values on csm.ID equals cqt.ContainerID
                                            select new { Csm = csm, Cqt = cqt }
                                           ).Where(a => FKValues[_InputStream].CSM[a.Cqt.ContainerID].ContainerLevel != "MAAD" && FKValues[_InputStream].CSM[a.Cqt.ContainerID].ContainerLevel != "CR_AADC246")
                                            .Select(a => a.Cqt)
                                            .ToDictionary(cqt => cqt.ContainerQuantityID, cqt => cqt);
                            break;

                        default:
                            // An empty map sends every quantity to nonListGroupKey. Without
                            // alternate names, the check below then treats the job as having
                            // nothing to split.
                            cqtGroupList = new Dictionary<string, KeysCQT>();
                            break;
                    }
                }

                // if options.NamingOptionUseAlternateCustomTrayLevelSplitNames == false and (cqtGroupList is null or 0 or all rows) then convert file as-is,
                // log a warning and return false since nothing will get written to the target files.
                if (!useAlternateCustomTrayLevelSplitNames && ((cqtGroupList is null || cqtGroupList.Count == 0) || cqtGroupList.Count == FKValues[_InputStream].CQT.Count))
                {
                    // The two target streams opened above are disposed and removed because nothing
                    // will be written to them. The input is disposed before its file is copied.
                    targetFiles.DisposeAllAndClear();
                    var inputFileName = _InputStream.FilePath;

                    _InputStream.Dispose();

                    string outFile;
                    // Picks where the unchanged copy lands. Single-level mode with no matching
                    // quantity, or list mode where every quantity matched, puts the whole job on
                    // the CustomOther side. That copy goes to MDNonAutoArchivePath when that path
                    // is set. The other cases, such as single-level mode where every quantity
                    // matched, go to OutputFilesPath.
                    if ((cqtGroupList == null || cqtGroupList.Count == 0) && (listGroupKey == "5D" || listGroupKey == "CustomAuto") || cqtGroupList.Count > 0 && (listGroupKey == "Non5D" || listGroupKey == "CustomOther"))
                    {
                        outFile = !string.IsNullOrEmpty(_Options.MDNonAutoArchivePath)
                            ? Path.Combine(_Options.MDNonAutoArchivePath, Path.GetFileName(inputFileName))
                            : Path.Combine(_Options.OutputFilesPath, Path.GetFileName(inputFileName));
                    }
                    else
                    {
                        outFile = Path.Combine(_Options.OutputFilesPath, Path.GetFileName(inputFileName));
                    }

                    // The copy overwrites any existing file of that name and is recorded in
                    // OutputFiles like a split result.
                    File.Copy(inputFileName, outFile, true);
                    OutputFiles.Add(outFile);
                    LogMessageProcessWarning(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " has nothing to split.", "SplitByCustomTrayLevel");
                    // This path returns false whatever errorFree held on entry.
                    errorFree = false;
                    return errorFree;
                }

                //Need to create a mapping of CPT to groups so we know where to place MCRs
                //and mailpieces.
                DefaultDictionary<string, List<string>> cpt_to_grp = new DefaultDictionary<string, List<string>>();
                DefaultDictionary<MpuPK, List<string>> mpu_to_grp = new DefaultDictionary<MpuPK, List<string>>();
                DefaultDictionary<string, List<string>> mpa_to_grp = new DefaultDictionary<string, List<string>>();
                DefaultDictionary<string, string> pbc_to_grp = new DefaultDictionary<string, string>();
                DefaultDictionary<string, List<string>> se_to_grp = new DefaultDictionary<string, List<string>>();

                // Fills mpu_to_grp from the quantities before any row is written, since MPU, PAR,
                // MCR and MPA routing all read it.
                foreach (KeysCQT curCqt in FKValues[_InputStream].CQT.Values)
                {
                    // The CSM map is indexed by the quantity's ContainerID, which equals the CSM's
                    // ID.
                    KeysCSM tmpCsm = FKValues[_InputStream].CSM[curCqt.ContainerID];

                    // A sibling container is replaced by the container it refers to. Its
                    // quantities are then grouped, and its pieces keyed by segment, the same way
                    // as that container's.
                    if (tmpCsm.SiblingFlag == "Y")
                    {
                        tmpCsm = FKValues[_InputStream].CSM[tmpCsm.SiblingRefID];
                    }

                    // The key pairs the quantity's mail piece unit with the resolved container's
                    // segment. This matches the (1003, 1002) pair built later from MPU, PAR and
                    // MCR rows.
                    MpuPK tmpMpuPK = new MpuPK(curCqt.MailPieceUnitID, tmpCsm.SegmentID);

                    if (!mpu_to_grp.ContainsKey(tmpMpuPK))
                    {
                        mpu_to_grp.Add(tmpMpuPK, new List<string>());
                    }

                    // Groups come from every quantity on the resolved container, not only the
                    // current one. Example: a container with two CQTs, one listed and one not,
                    // gives every mail piece unit on it both group keys, so those MPU rows go to
                    // both files.
                    foreach (string grpKey in FKValues[_InputStream].CQT.Values.Where(cqt => cqt.ContainerID == tmpCsm.ID).Select(cqt => cqtGroupList.ContainsKey(cqt.ContainerQuantityID) ? listGroupKey : nonListGroupKey).Distinct())
                    {
                        if (!mpu_to_grp[tmpMpuPK].Contains(grpKey))
                        {
                            mpu_to_grp[tmpMpuPK].Add(grpKey);
                        }
                    }
                }

                // The null test in the loop condition skips the loop when the input has no CPT
                // file.
                for (int i = 0; _InputStream.CPT != null && i < _InputStream.CPT.RowsCount; i++)
                {
                    // Checked once per row, so a cancellation stops the split between rows by
                    // throwing OperationCanceledException. Every later row loop does the same.
                    _CancelationTokenSource.Token.ThrowIfCancellationRequested();

                    RowModelCPT row = _InputStream.CPT.Read<RowModelCPT>(i);
                    // Each row is converted from the input version to the output version before it
                    // is routed and written. Every later loop does the same for its record type.
                    row = row.ConvertRow(MDFiles.CPT, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                    // Groups are worked out once per ComponentID and cached. Repeated component
                    // ids reuse the first result, and the map is later read for CCR, RMR and MCR
                    // routing.
                    if (cpt_to_grp[row.ComponentID] == null)
                    {
                        string strCPTComponentID = row.ComponentID;
                        // When the component has no MCR rows, an error is logged and the group
                        // list stays empty. The CPT row is then cached with no groups and written
                        // to neither file.
                        List<RowModelMCR> mcrList = FKValues[_InputStream].MCR.ByComponentID[strCPTComponentID];

                        if (mcrList == null)
                        {
                            errorFree = false;
                            LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " does not contain MCR references for ComponentID=" + strCPTComponentID + ".", "SplitByCustomTrayLevel");
                        }

                        List<string> grpKeys = new List<string>();
                        foreach (RowModelMCR refRec in mcrList ?? new List<RowModelMCR>())
                        {
                            // Every quantity of each referenced mail piece unit is checked,
                            // whatever its segment. The break fires once both groups are found,
                            // but it leaves only this inner loop.
                            foreach (KeysCQT curCqt in FKValues[_InputStream].CQT.Values.Where(cqt => cqt.MailPieceUnitID == refRec.MailPieceUnitID))
                            {
                                string grp = cqtGroupList.ContainsKey(curCqt.ContainerQuantityID) ? listGroupKey : nonListGroupKey;

                                if (!grpKeys.Contains(grp))
                                {
                                    grpKeys.Add(grp);

                                    if (grpKeys.Count == 2) break;
                                }
                            }
                        }

                        cpt_to_grp.Add(row.ComponentID, grpKeys);
                    }

                    // A component used by pieces in both groups is written to both targets.
                    foreach (string grpKey in cpt_to_grp[row.ComponentID].Distinct())
                    {
                        MDFileStream outputFile = targetFiles[grpKey];

                        if (outputFile == null)
                        {
                            LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" + grpKey + ".", "SplitByCustomTrayLevel");
                        }

                        // Target files are created lazily when the first row of a record type is
                        // written. A record type with no routed rows therefore has no file in that
                        // target.
                        if (outputFile.CPT == null)
                        {
                            outputFile.CreateFile(MDFiles.CPT);
                        }

                        outputFile.CPT.WriteRow(row);
                    }
                }

                for (int i = 0; _InputStream.MPA != null && i < _InputStream.MPA.RowsCount; i++)
                {
                    _CancelationTokenSource.Token.ThrowIfCancellationRequested();

                    RowModelMPA row = _InputStream.MPA.Read<RowModelMPA>(i);
                    row = row.ConvertRow(MDFiles.MPA, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                    if (mpa_to_grp[row.MailerPostageAccountID] == null)
                    {
                        string strMPAMailerPostageAccountID = row.MailerPostageAccountID;
                        // The account's groups come from every MCR naming it as primary,
                        // additional or adjustment account. A missing list in any index becomes
                        // empty, so nothing referring to the account gives an empty sequence, not
                        // null.
                        var mcrList = (FKValues[_InputStream].MCR.ByPrimaryMPAID[strMPAMailerPostageAccountID]
                            ?? new List<RowModelMCR>())
                            .Concat(FKValues[_InputStream].MCR.ByAdditionalPostageMPAID[strMPAMailerPostageAccountID]
                            ?? new List<RowModelMCR>())
                            .Concat(FKValues[_InputStream].MCR.ByPostageAdjustmentMPAID[strMPAMailerPostageAccountID]
                            ?? new List<RowModelMCR>());
                        if (mcrList == null)
                        {
                            errorFree = false;
                            LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " does not contain MCR references for ComponentID=" + strMPAMailerPostageAccountID + ".", "SplitByCustomTrayLevel");
                        }

                        // MCR rows are reduced to distinct (unit, segment) keys and their
                        // mpu_to_grp groups are merged. Example: MCRs whose pieces map to
                        // {CustomAuto} and to {CustomAuto, CustomOther} give both groups. An
                        // account used by no MCR gets an empty list and is written nowhere.
                        var grpKeys = mcrList.Select(mcr => new MpuPK(mcr.MailPieceUnitID, mcr.SegmentID))
                                             .Distinct()
                                             .SelectMany(mpuPK => mpu_to_grp[mpuPK])
                                             .Distinct()
                                             .ToList();
                        mpa_to_grp.Add(row.MailerPostageAccountID, grpKeys);
                    }

                    foreach (string grpKey in mpa_to_grp[row.MailerPostageAccountID].Distinct())
                    {
                        MDFileStream outputFile = targetFiles[grpKey];

                        if (outputFile == null)
                        {
                            LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" + grpKey + ".", "SplitByCustomTrayLevel");
                        }

                        if (outputFile.MPA == null)
                        {
                            outputFile.CreateFile(MDFiles.MPA);
                        }

                        outputFile.MPA.WriteRow(row);
                    }
                }


                // Used only when GeneratePBCFromPDR is set. It maps each PDR's 1018 value to the
                // row index that becomes the generated PBC's unique id, so RMR, RMB, EPD and SFB
                // references can be renumbered to match.
                var groupCounter = new Dictionary<string, int>();
                // PDR and PBC are routed here, before RMR, EPD and SFB, because those types take
                // their group from pbc_to_grp, which is filled in this loop.
                foreach (var entry in _InputStream.Files.Where(f => f.Key == MDFiles.PDR || f.Key == MDFiles.PBC))
                {
                    for (int i = 0; i < entry.Value.RowsCount; i++)
                    {
                        _CancelationTokenSource.Token.ThrowIfCancellationRequested();

                        RowModelAny row = entry.Value.Read<RowModelAny>(i);
                        row = row.ConvertRow(entry.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                        string grpKey;

                        #region Group Key

                        switch (entry.Key)
                        {
                            case MDFiles.PDR:
                                // Field 1034 holds the container quantity id; it is copied into a
                                // generated PBC's ContainerQuantityID. A package therefore goes to
                                // exactly one group, the one its quantity was classed into.
                                grpKey = cqtGroupList.ContainsKey(row["1034"]) ? listGroupKey : nonListGroupKey;
                                break;

                            case MDFiles.PBC:
                                grpKey = cqtGroupList.ContainsKey(row["1034"]) ? listGroupKey : nonListGroupKey;
                                break;

                            default:
                                grpKey = null;
                                break;
                        }

                        #endregion Group Key

                        // Unlike the multi-group loops, a package row has a single target.
                        MDFileStream targetFile = targetFiles[grpKey];
                        if (targetFile == null)
                        {
                            LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" + grpKey + ".", "SplitByCustomTrayLevel");
                        }

                        switch (entry.Key)
                        {
                            case MDFiles.PDR:
                                // The package id is stored with its one group. PDR rows key by
                                // 1018 and PBC rows by 1002, the same ids later read from RMR, EPD
                                // and SFB rows.
                                pbc_to_grp.Add(row["1018"], grpKey);
                                break;

                            case MDFiles.PBC:
                                pbc_to_grp.Add(row["1002"], grpKey);
                                break;
                        }

                        // With GeneratePBCFromPDR, each PDR is replaced by a new PBC row and the
                        // PDR itself is not written. Example: the PDR at row index 2 yields a PBC
                        // whose PBCUniqueID is "2", and groupCounter maps its 1018 value to 2.
                        // Dictionary.Add throws if two PDRs share a 1018 value.
                        if (options.GeneratePBCFromPDR && entry.Key == MDFiles.PDR)
                        {
                            groupCounter.Add(row["1018"], i);
                            RowModelPBC pbc = new RowModelPBC();
                            pbc.Initialize();
                            pbc.JobID = row["1001"];
                            pbc.PackageID = row["1012"];
                            pbc.PBCUniqueID = i.ToString();
                            pbc.ContainerQuantityID = row["1034"];
                            pbc["1122"] = row["1122"];
                            pbc["1117"] = row["1117"];
                            pbc["2000"] = row["2000"];
                            pbc["9999"] = "#";
                            pbc["LineDelimiter"] = "\r\n";
                            if (targetFile.PBC == null)
                            {
                                targetFile.CreateFile(MDFiles.PBC);
                            }
                            targetFile.PBC.WriteRow(pbc);
                        }
                        else
                        {
                            //Create the target file for this group if needed.
                            if (targetFile.Files[entry.Key] == null)
                            {
                                targetFile.CreateFile(entry.Key);
                            }

                            targetFile.Files[entry.Key].WriteRow(row);
                        }
                    }
                }

                // RMR rows are routed by the type code in 1003. P and B point to a package in 1002
                // and take that package's single group. C points to a component and takes all its
                // groups. Any other code gives no group, so the row is written nowhere.
                for (int i = 0; _InputStream.RMR != null && i < _InputStream.RMR.RowsCount; i++)
                {
                    _CancelationTokenSource.Token.ThrowIfCancellationRequested();

                    RowModelAny row = _InputStream.RMR.Read<RowModelAny>(i);
                    row = row.ConvertRow(MDFiles.RMR, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                    List<string> keys;
                    switch (row["1003"].ToUpperInvariant())
                    {
                        case "P":
                            keys = new List<string>() { pbc_to_grp[row["1002"]] };
                            break;

                        case "B":
                            keys = new List<string>() { pbc_to_grp[row["1002"]] };
                            break;

                        case "C":
                            // A component with no cached groups yields an empty list rather than
                            // null.
                            keys = cpt_to_grp[row["1002"]] ?? new List<string>();
                            break;

                        default: keys = new List<string>(); break;
                    }

                    // Only the first RMR seen for a 1009 value sets its groups. SNR and WSR rows
                    // later look up their 1002 value here.
                    if (!se_to_grp.ContainsKey(row["1009"]))
                    {
                        se_to_grp.Add(row["1009"], keys);
                    }

                    // The reference is rewritten only after the group lookup above, because
                    // pbc_to_grp is keyed by the original PDR id. Example: a P reference to the
                    // PDR whose generated PBC id is 7 becomes a B reference to "7".
                    if (row["1003"].ToUpperInvariant() == "P" && options.GeneratePBCFromPDR)
                    {
                        row["1003"] = "B";
                        row["1002"] = groupCounter[row["1002"]].ToString();
                    }
                    foreach (string grpKey in keys.Distinct())
                    {
                        MDFileStream outputFile = targetFiles[grpKey];

                        if (outputFile == null)
                        {
                            LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" + grpKey + ".", "SplitByCustomTrayLevel");
                        }

                        if (outputFile.Files[MDFiles.RMR] == null)
                        {
                            outputFile.CreateFile(MDFiles.RMR);
                        }

                        outputFile.Files[MDFiles.RMR].WriteRow(row);
                    }
                }

                // Runs before the per-file loop because SplitGroups, filled here, is read when SEG
                // rows recompute field 1146.
                for (int i = 0; i < _InputStream.CQT.RowsCount; i++)
                {
                    _CancelationTokenSource.Token.ThrowIfCancellationRequested();

                    RowModelCQT row = _InputStream.CQT.Read<RowModelCQT>(i);
                    row = row.ConvertRow(MDFiles.CQT, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                    // Each quantity goes to exactly one group. That group is also added to the
                    // shared key object's SplitGroups so segment rows can tell which quantities
                    // each target received.
                    string grpKey = cqtGroupList.ContainsKey(row.ContainerQuantityID) ? listGroupKey : nonListGroupKey;
                    FKValues[_InputStream].CQT[row.ContainerQuantityID].SplitGroups.Add(grpKey);

                    MDFileStream outputFile = targetFiles[grpKey];

                    if (outputFile == null)
                    {
                        LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" + grpKey + ".", "SplitByCustomTrayLevel");
                    }

                    if (outputFile.Files[MDFiles.CQT] == null)
                    {
                        outputFile.CreateFile(MDFiles.CQT);
                    }

                    outputFile.Files[MDFiles.CQT].WriteRow(row);
                }

                // The remaining record types are handled by type. CPT, PDR, PBC, RMR and CQT have
                // no case here and are not written again. HDR and MPA have explicit empty cases.
                foreach (KeyValuePair<MDFiles, FixedFileStream<ColumnDefinition>> entry in _InputStream.Files)
                {
                    switch (entry.Key)
                    {
                        case MDFiles.CCR:
                            {
                                for (int i = 0; i < entry.Value.RowsCount; i++)
                                {
                                    _CancelationTokenSource.Token.ThrowIfCancellationRequested();

                                    RowModelCCR row = entry.Value.Read<RowModelCCR>(i);
                                    row = row.ConvertRow(entry.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                                    // A CCR follows its component's cached groups. A component
                                    // with no CPT row is logged and its CCR is skipped.
                                    List<string> grpKeys = cpt_to_grp[row.ComponentID];
                                    if (grpKeys == null)
                                    {
                                        LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " does not contain CPT record with ComponentID=" + row.ComponentID + ".", "SplitByCustomTrayLevel");
                                        continue;
                                    }

                                    foreach (string grpKey in grpKeys.Distinct())
                                    {
                                        MDFileStream outputFile = targetFiles[grpKey];

                                        if (outputFile == null)
                                        {
                                            LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" + grpKey + ".", "SplitByCustomTrayLevel");
                                        }

                                        if (outputFile.CCR == null)
                                        {
                                            outputFile.CreateFile(MDFiles.CCR);
                                        }

                                        outputFile.CCR.WriteRow(row);
                                    }
                                }
                            }
                            break;

                        // Container-related records find their CSM through an id taken from a
                        // type-specific field. They are then written to every group that any
                        // quantity of that container falls into.
                        case MDFiles.CSM:
                        case MDFiles.ICR:
                        case MDFiles.MIR:
                        case MDFiles.OCI:
                        case MDFiles.MSR:
                        case MDFiles.SFR:
                        case MDFiles.PLR:
                            for (int i = 0; i < entry.Value.RowsCount; i++)
                            {
                                _CancelationTokenSource.Token.ThrowIfCancellationRequested();

                                RowModelAny row = entry.Value.Read<RowModelAny>(i);
                                row = row.ConvertRow(entry.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                                string csmID;

                                #region CR CSM ID

                                // SFR carries the CSM id in 1002 and PLR in 1101. The other types
                                // in this case use 1006.
                                switch (entry.Key)
                                {
                                    case MDFiles.SFR:
                                        csmID = row["1002"];
                                        break;

                                    case MDFiles.PLR:
                                        csmID = row["1101"];
                                        break;

                                    case MDFiles.OCI:
                                        csmID = row["1006"];
                                        break;

                                    case MDFiles.MSR:
                                        csmID = row["1006"];
                                        break;

                                    case MDFiles.MIR:
                                        csmID = row["1006"];
                                        break;

                                    case MDFiles.ICR:
                                        csmID = row["1006"];
                                        break;

                                    case MDFiles.CSM:
                                        csmID = row["1006"];
                                        break;

                                    default:
                                        csmID = null;
                                        break;
                                }

                                #endregion CR CSM ID

                                var csmIDResult = csmID;
                                var csm = FKValues[_InputStream].CSM[csmIDResult];
                                // For a sibling, matching uses the referenced container's
                                // ContainerID instead of the id read from the row.
                                if (csm.SiblingFlag == "Y")
                                {
                                    var siblingCsm = FKValues[_InputStream].CSM[csm.SiblingRefID];
                                    csmIDResult = siblingCsm.ContainerID;
                                }
                                // Every CSM with that ContainerID adds the groups of its
                                // quantities. A container whose quantities fall into both groups
                                // has its row written to both files. A container with no
                                // quantities yields no group, so the row is written nowhere.
                                var csmContainer = FKValues[_InputStream].CSM.Values.Where(c => c.ContainerID == csmIDResult)
                                                           .SelectMany(c => FKValues[_InputStream].CQT.Values.Where(cqt => cqt.ContainerID == c.ID)
                                                                                                             .Select(cqt => cqtGroupList.ContainsKey(cqt.ContainerQuantityID) ? listGroupKey : nonListGroupKey))
                                                           .Distinct();

                                foreach (string grpKey in csmContainer.Distinct())
                                {
                                    MDFileStream outputFile = targetFiles[grpKey];

                                    if (outputFile == null)
                                    {
                                        LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" + grpKey + ".", "SplitByCustomTrayLevel");
                                    }

                                    if (outputFile.Files[entry.Key] == null)
                                    {
                                        outputFile.CreateFile(entry.Key);
                                    }

                                    outputFile.Files[entry.Key].WriteRow(row);
                                }
                            }
                            break;

                        case MDFiles.MPU:
                        case MDFiles.PAR:
                        case MDFiles.MCR:
                            for (int i = 0; i < entry.Value.RowsCount; i++)
                            {
                                _CancelationTokenSource.Token.ThrowIfCancellationRequested();

                                RowModelAny row = entry.Value.Read<RowModelAny>(i);
                                row = row.ConvertRow(entry.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                                List<string> grpKeys;

                                switch (entry.Key)
                                {
                                    case MDFiles.PAR:
                                        // The field order matches MpuPK(MailPieceUnitID,
                                        // SegmentID): 1003 is the mail piece unit and 1002 the
                                        // segment. These rows therefore follow the groups built
                                        // from quantities.
                                        grpKeys = mpu_to_grp[new MpuPK(row["1003"], row["1002"])];
                                        break;

                                    case MDFiles.MPU:
                                        grpKeys = mpu_to_grp[new MpuPK(row["1003"], row["1002"])];
                                        break;

                                    case MDFiles.MCR:
                                        // An MCR takes the union of its piece's groups and the
                                        // groups of its component in 1004. Each side is treated as
                                        // empty when unmapped.
                                        grpKeys = (mpu_to_grp[new MpuPK(row["1003"], row["1002"])] ?? new List<string>()).Concat(cpt_to_grp[row["1004"]] ?? new List<string>()).ToList();
                                        break;

                                    default:
                                        grpKeys = null;
                                        break;
                                }

                                // A row with no group is logged as an error and skipped instead of
                                // written.
                                if (grpKeys == null || grpKeys.Count == 0)
                                {
                                    LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + string.Format(" cannot split file {0}.", entry.Key), "SplitByCustomTrayLevel");
                                    continue;
                                }

                                foreach (string grpKey in grpKeys.Distinct())
                                {
                                    MDFileStream outputFile = targetFiles[grpKey];

                                    if (outputFile == null)
                                    {
                                        LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" + grpKey + ".", "SplitByCustomTrayLevel");
                                    }

                                    if (outputFile.Files[entry.Key] == null)
                                    {
                                        outputFile.CreateFile(entry.Key);
                                    }

                                    outputFile.Files[entry.Key].WriteRow(row);
                                }
                            }
                            break;

                        case MDFiles.IMR:
                        case MDFiles.RMS:
                        case MDFiles.SEG:
                            for (int i = 0; i < entry.Value.RowsCount; i++)
                            {
                                _CancelationTokenSource.Token.ThrowIfCancellationRequested();

                                RowModelAny row = entry.Value.Read<RowModelAny>(i);
                                row = row.ConvertRow(entry.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                                string segID;

                                #region CR SEG ID

                                switch (entry.Key)
                                {
                                    case MDFiles.SEG:
                                        segID = row["1002"];
                                        break;

                                    case MDFiles.IMR:
                                        segID = row["1002"];
                                        break;

                                    case MDFiles.RMS:
                                        segID = row["1002"];
                                        break;

                                    default:
                                        segID = null;
                                        break;
                                }

                                #endregion CR SEG ID

                                // The segment id in 1002 selects that segment's CSMs other than
                                // MAAD and CR_AADC246 levels. The selection widens to every CSM
                                // sharing one of their ContainerIDs and collects the groups of
                                // their quantities. The row goes to each group found.
                                var segResult = FKValues[_InputStream].CSM.Values.Where(csm => csm.SegmentID == segID && csm.ContainerLevel != "MAAD" && csm.ContainerLevel != "CR_AADC246")
                                                              .SelectMany(csm => FKValues[_InputStream].CSM.Values.Where(csm2 => csm2.ContainerID == csm.ContainerID))
                                                              .Distinct()
                                                              .SelectMany(csm => FKValues[_InputStream].CQT.Values.Where(cqt => cqt.ContainerID == csm.ID))
                                                              .Distinct()
                                                              .Select(cqt => cqtGroupList.ContainsKey(cqt.ContainerQuantityID) ? listGroupKey : nonListGroupKey)
                                                              .Distinct();
                                // Only SEG rows holding M in 1146 have that field recomputed for
                                // each group.
                                bool hasREX = entry.Key == MDFiles.SEG && row["1146"] == "M";

                                foreach (string grpKey in segResult.Distinct())
                                {
                                    MDFileStream outputFile = targetFiles[grpKey];

                                    if (outputFile == null)
                                    {
                                        LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" + grpKey + ".", "SplitByCustomTrayLevel");
                                    }

                                    if (outputFile.Files[entry.Key] == null)
                                    {
                                        outputFile.CreateFile(entry.Key);
                                    }

                                    if (hasREX)
                                    {
                                        // Field 1146 is rebuilt for each target from the exception
                                        // codes of this segment's quantities placed in that group.
                                        // Only F gives F, F mixed with other codes gives M, and no
                                        // F gives a blank. Example: {F, blank} in CustomAuto gives
                                        // M, while {F} in CustomOther gives F. The row object is
                                        // reused, so the value is reset before every write.
                                        string[] tmpExceptionValues = FKValues[_InputStream].CQT.Values.Where(cqt => FKValues[_InputStream].CSM[cqt.ContainerID].SegmentID == segID && cqt.SplitGroups.Contains(grpKey)).Select(cqt => cqt.QuantityExceptionCode).Distinct().ToArray();
                                        row["1146"] = tmpExceptionValues.Length == 1 && tmpExceptionValues[0] == "F" ? "F" : tmpExceptionValues.Contains("F") ? "M" : " ";
                                    }

                                    outputFile.Files[entry.Key].WriteRow(row);
                                }
                            }
                            break;

                        case MDFiles.IMB:
                        case MDFiles.PCH:
                        case MDFiles.RMB:
                            // With GeneratePBCFromPDR, IMB rows are dropped entirely. PCH and RMB
                            // rows are always routed.
                            if (!options.GeneratePBCFromPDR || entry.Key != MDFiles.IMB)
                            {
                                for (int i = 0; i < entry.Value.RowsCount; i++)
                                {
                                    _CancelationTokenSource.Token.ThrowIfCancellationRequested();

                                    RowModelAny row = entry.Value.Read<RowModelAny>(i);
                                    row = row.ConvertRow(entry.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                                    string grpKey;

                                    #region Group Key

                                    switch (entry.Key)
                                    {
                                        case MDFiles.PCH:
                                            // PCH and IMB carry the container quantity id in 1034
                                            // and RMB in 1006, so each row goes to one group.
                                            grpKey = cqtGroupList.ContainsKey(row["1034"]) ? listGroupKey : nonListGroupKey;
                                            break;

                                        case MDFiles.RMB:
                                            grpKey = cqtGroupList.ContainsKey(row["1006"]) ? listGroupKey : nonListGroupKey;
                                            break;

                                        case MDFiles.IMB:
                                            grpKey = cqtGroupList.ContainsKey(row["1034"]) ? listGroupKey : nonListGroupKey;
                                            break;

                                        default:
                                            grpKey = null;
                                            break;
                                    }

                                    #endregion Group Key

                                    // The RMB's 1018 package reference is renumbered to the
                                    // generated PBC id after the group has been chosen from the
                                    // quantity.
                                    if (options.GeneratePBCFromPDR && entry.Key == MDFiles.RMB)
                                    {
                                        row["1018"] = groupCounter[row["1018"]].ToString();
                                    }

                                    MDFileStream targetFile = targetFiles[grpKey];
                                    if (targetFile == null)
                                    {
                                        LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" + grpKey + ".", "SplitByCustomTrayLevel");
                                    }

                                    if (targetFile.Files[entry.Key] == null)
                                    {
                                        targetFile.CreateFile(entry.Key);
                                    }

                                    targetFile.Files[entry.Key].WriteRow(row);
                                }
                            }
                            break;

                        case MDFiles.EPD:
                        case MDFiles.SFB:
                            for (int i = 0; i < entry.Value.RowsCount; i++)
                            {
                                _CancelationTokenSource.Token.ThrowIfCancellationRequested();

                                RowModelAny row = entry.Value.Read<RowModelAny>(i);
                                row = row.ConvertRow(entry.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                                string grpKey;

                                #region Group Key

                                switch (entry.Key)
                                {
                                    case MDFiles.EPD:
                                        // EPD takes the group of the package in 1018 and SFB that
                                        // of the package in 1002. Both groups were stored while
                                        // routing PDR and PBC rows.
                                        grpKey = pbc_to_grp[row["1018"]];
                                        break;

                                    case MDFiles.SFB:
                                        grpKey = pbc_to_grp[row["1002"]];
                                        break;

                                    default:
                                        grpKey = null;
                                        break;
                                }

                                #endregion Group Key

                                // Renumbering follows the lookup because pbc_to_grp is keyed by
                                // the original id, while groupCounter turns that id into the
                                // generated PBC id.
                                if (options.GeneratePBCFromPDR)
                                {
                                    if (entry.Key == MDFiles.EPD)
                                    {
                                        row["1018"] = groupCounter[row["1018"]].ToString();
                                    }
                                    else if (entry.Key == MDFiles.SFB)
                                    {
                                        row["1002"] = groupCounter[row["1002"]].ToString();
                                    }
                                }

                                MDFileStream targetFile = targetFiles[grpKey];
                                if (targetFile == null)
                                {
                                    LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" + grpKey + ".", "SplitByCustomTrayLevel");
                                }

                                if (targetFile.Files[entry.Key] == null)
                                {
                                    targetFile.CreateFile(entry.Key);
                                }

                                targetFile.Files[entry.Key].WriteRow(row);
                            }
                            break;

                        case MDFiles.SNR:
                        case MDFiles.WSR:
                            for (int i = 0; i < entry.Value.RowsCount; i++)
                            {
                                _CancelationTokenSource.Token.ThrowIfCancellationRequested();

                                RowModelAny row = entry.Value.Read<RowModelAny>(i);
                                row = row.ConvertRow(entry.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                                List<string> keys;

                                switch (entry.Key)
                                {
                                    case MDFiles.SNR:
                                        // Both take the groups stored for their 1002 value by the
                                        // first RMR row with that 1009 value.
                                        keys = se_to_grp[row["1002"]];
                                        break;

                                    case MDFiles.WSR:
                                        keys = se_to_grp[row["1002"]];
                                        break;

                                    default:
                                        keys = null;
                                        break;
                                }

                                foreach (string grpKey in keys.Distinct())
                                {
                                    MDFileStream outputFile = targetFiles[grpKey];

                                    if (outputFile == null)
                                    {
                                        LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" + grpKey + ".", "SplitByCustomTrayLevel");
                                    }

                                    if (outputFile.Files[entry.Key] == null)
                                    {
                                        outputFile.CreateFile(entry.Key);
                                    }

                                    outputFile.Files[entry.Key].WriteRow(row);
                                }
                            }
                            break;

                        // HDR rows are written per target after all data rows, and MPA was routed
                        // earlier.
                        case MDFiles.HDR:
                            break;

                        case MDFiles.MPA:
                            break;
                    }
                }

                // This is the current HDR row ("C") and is the source of the job name and
                // number used for every output.
                var firstHDR = FKValues[_InputStream].HDR.FirstOrDefault(h => h.HeaderCode?.ToUpperInvariant() == "C");
                // Iterates over a snapshot so targets can be removed from targetFiles inside the
                // loop.
                foreach (var targetFileStream in targetFiles.ToArray())
                {
                    // A target holding at most one file gets no header; it is disposed and removed
                    // so it yields no output.
                    if (targetFileStream.Value.Files.Count <= 1)
                    {
                        targetFileStream.Value.Dispose();
                        targetFiles.Remove(targetFileStream.Key);
                    }
                    else
                    {
                        // The highest HistoricalSequenceNum across every loaded input is the
                        // starting value, and header rows are numbered downward from it. Example:
                        // with a maximum of 3 and two input HDR rows, the copies get 3 and 2, and
                        // the new current row gets 1.
                        long historicalSequenceNumber = (from v in FKValues.Values
                                                         from h in v.HDR
                                                         select h.HistoricalSequenceNum).Max();

                        long eorHistoricalSequenceNumber = -1;
                        MDFileStream eorFileStream = null;

                        // Headers are written only when the input has HDR rows.
                        if (_InputStream.HDR != null && _InputStream.HDR.RowsCount != 0)
                        {
                            if (targetFileStream.Value.HDR == null)
                            {
                                targetFileStream.Value.CreateFile(MDFiles.HDR);
                            }

                            // A maximum below 1 restarts the numbering at 9999.
                            if (historicalSequenceNumber < 1)
                            {
                                historicalSequenceNumber = 9999;
                            }
                            string originalHDR_1103JobName = firstHDR.JobName;
                            // The job name is customized only when naming conventions are
                            // configured, while the job number always passes through
                            // GetCustomizedJobName. Both calls receive the group key and the width
                            // of HDR field 1103 or 1102.
                            if (_Options.CustomNamingConventions.Count > 0)
                            {
                                originalHDR_1103JobName = GetCustomizedJobName(firstHDR.JobName, targetFileStream.Value.HDR.RowDefinition.FirstOrDefault(c => c.Name == "1103").Length, targetFileStream.Key, firstHDR.JobNumber, _Options);
                            }
                            string originalHDR_1102JobNumber = GetCustomizedJobName(firstHDR.JobNumber, targetFileStream.Value.HDR.RowDefinition.FirstOrDefault(c => c.Name == "1102").Length, targetFileStream.Key, firstHDR.JobNumber, _Options);

                            for (long i = 0; _InputStream.HDR != null && i < _InputStream.HDR.RowsCount; i++)
                            {
                                _CancelationTokenSource.Token.ThrowIfCancellationRequested();

                                RowModelHDR rowHDR = _InputStream.HDR.Read<RowModelHDR>(i);
                                rowHDR = rowHDR.ConvertRow(MDFiles.HDR, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                                rowHDR.HistoricalSequenceNum = historicalSequenceNumber.ToString();
                                historicalSequenceNumber--;
                                // Field 1101 takes the requested output version when one is set,
                                // otherwise the input's version. The new current row below follows
                                // the same rule.
                                if (!string.IsNullOrWhiteSpace(options.MDVersionOutputFiles))
                                {
                                    rowHDR["1101"] = options.MDVersionOutputFiles;
                                }
                                else
                                {
                                    rowHDR["1101"] = _InputStream.Version;
                                }

                                // The index of the first input row marked C in 1148 is kept, so
                                // that row can be read again as the template for the new current
                                // row.
                                if (eorFileStream == null)
                                {
                                    if (rowHDR["1148"]?.ToUpperInvariant() == "C")
                                    {
                                        eorHistoricalSequenceNumber = i;
                                        eorFileStream = _InputStream;
                                    }
                                }

                                // Every copied input row is stored as a history row, leaving the
                                // row built below as the only current one.
                                rowHDR["1148"] = "H";
                                targetFileStream.Value.HDR.WriteRow(rowHDR);
                            }

                            // A fixed fallback is replaced by the executing assembly's file
                            // version. Any failure while reading it is ignored, and the fallback
                            // stays.
                            string ServiceCategoryName = "7.1.0.10";
                            try
                            {
                                System.Reflection.Assembly ExecutingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                                if (ExecutingAssembly != null)
                                {
                                    ServiceCategoryName = FileVersionInfo.GetVersionInfo(ExecutingAssembly.Location).FileVersion;
                                }
                            }
                            catch
                            {
                            }

                            // The template is re-read from the input by index, so it holds the
                            // original current header rather than the copy marked H.
                            var rowEOR = eorFileStream.HDR.Read<RowModelHDR>(eorHistoricalSequenceNumber);
                            rowEOR = rowEOR.ConvertRow(MDFiles.HDR, FKValues[eorFileStream], _InputStream.Version, options.MDVersionOutputFiles);
                            rowEOR.HistoricalSequenceNum = historicalSequenceNumber.ToString();
                            historicalSequenceNumber--;
                            // The new current row gets the customized job number and name, plus
                            // fixed identifying values in 1150, 1155 and 1156. Field 1151 gets the
                            // version found above.
                            rowEOR["1102"] = originalHDR_1102JobNumber;
                            rowEOR["1103"] = originalHDR_1103JobName;
                            rowEOR["1150"] = "Northgate Mailing Systems";
                            rowEOR["1155"] = "MDManager .NET";
                            rowEOR["1151"] = ServiceCategoryName;
                            rowEOR["1156"] = "support@northgate-mailing.example";
                            if (!string.IsNullOrWhiteSpace(options.MDVersionOutputFiles))
                            {
                                rowEOR["1101"] = options.MDVersionOutputFiles;
                            }
                            else
                            {
                                rowEOR["1101"] = _InputStream.Version;
                            }

                            #region counts (EOR)
                            //Populate EOR row counts in 1118-1200

                            //1118: Number of CPT Records
                            if (rowEOR["1118"] != null)
                            {
                                // Each count is filled only when the field exists in the row. It
                                // takes the target's own row count for that type, and a missing
                                // file counts as 0. A zero count sets the paired flag to N.
                                // Example: a target with 120 CPT rows gets "120" in 1118 and keeps
                                // 1119, while one without CPT gets "0" and N.
                                int j = targetFileStream.Value.CPT?.RowsCount ?? 0;
                                rowEOR["1118"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1119"] = "N";
                                }
                            }

                            //1181: Number of CCR Records
                            if (rowEOR["1181"] != null)
                            {
                                int j = targetFileStream.Value.CCR?.RowsCount ?? 0;
                                rowEOR["1181"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1180"] = "N";
                                }
                            }

                            //1126: Number of CQT Records
                            if (rowEOR["1126"] != null)
                            {
                                int j = targetFileStream.Value.CQT?.RowsCount ?? 0;
                                rowEOR["1126"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1127"] = "N";
                                }
                            }

                            //1120: Number of CSM Records
                            if (rowEOR["1120"] != null)
                            {
                                int j = targetFileStream.Value.CSM?.RowsCount ?? 0;
                                rowEOR["1120"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1121"] = "N";
                                }
                            }

                            //1188: Number of EPD Records
                            if (rowEOR["1188"] != null)
                            {
                                int j = targetFileStream.Value.EPD?.RowsCount ?? 0;
                                rowEOR["1188"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1189"] = "N";
                                }
                            }

                            //1136: Number of ICR Records
                            if (rowEOR["1136"] != null)
                            {
                                int j = targetFileStream.Value.ICR?.RowsCount ?? 0;
                                rowEOR["1136"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1137"] = "N";
                                }
                            }

                            //1158: Number of MPA Records
                            if (rowEOR["1158"] != null)
                            {
                                int j = targetFileStream.Value.MPA?.RowsCount ?? 0;
                                rowEOR["1158"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1159"] = "N";
                                }
                            }

                            //1113: Number of MPU Records
                            if (rowEOR["1113"] != null)
                            {
                                int j = targetFileStream.Value.MPU?.RowsCount ?? 0;
                                rowEOR["1113"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1114"] = "N";
                                }
                            }

                            //1142: Number of MIR Records
                            if (rowEOR["1142"] != null)
                            {
                                int j = targetFileStream.Value.MIR?.RowsCount ?? 0;
                                rowEOR["1142"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1143"] = "N";
                                }
                            }

                            //1144: Number of MSR Records
                            if (rowEOR["1144"] != null)
                            {
                                int j = targetFileStream.Value.MSR?.RowsCount ?? 0;
                                rowEOR["1144"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1145"] = "N";
                                }
                            }

                            //1115: Number of MCR Records
                            if (rowEOR["1115"] != null)
                            {
                                int j = targetFileStream.Value.MCR?.RowsCount ?? 0;
                                rowEOR["1115"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1116"] = "N";
                                }
                            }

                            //1134: Number of PLR Records
                            if (rowEOR["1134"] != null)
                            {
                                int j = targetFileStream.Value.PLR?.RowsCount ?? 0;
                                rowEOR["1134"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1135"] = "N";
                                }
                            }

                            //1128: Number of PQT Records
                            if (rowEOR["1128"] != null)
                            {
                                int j = targetFileStream.Value.PQT?.RowsCount ?? 0;
                                rowEOR["1128"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1129"] = "N";
                                }
                            }

                            //1178: Number of PBC Records
                            if (rowEOR["1178"] != null)
                            {
                                // Unlike most types, a PBC count above zero also turns an N flag
                                // into O. This keeps the flag in line with the target's contents,
                                // which include PBC rows generated from PDRs.
                                int j = targetFileStream.Value.PBC?.RowsCount ?? 0;
                                rowEOR["1178"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1179"] = "N";
                                }
                                else if (rowEOR["1179"] == "N")
                                {
                                    rowEOR["1179"] = "O";
                                }
                            }

                            //1138: Number of PDR Records
                            if (rowEOR["1138"] != null)
                            {
                                // PDR follows the same N-to-O rule as PBC. When PBC rows are
                                // generated, no PDR rows are written, so the count here is 0.
                                int j = targetFileStream.Value.PDR?.RowsCount ?? 0;
                                rowEOR["1138"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1139"] = "N";
                                }
                                else if (rowEOR["1139"] == "N")
                                {
                                    rowEOR["1139"] = "O";
                                }
                            }

                            //1146: Number of PAR Records
                            if (rowEOR["1146"] != null)
                            {
                                int j = targetFileStream.Value.PAR?.RowsCount ?? 0;
                                rowEOR["1146"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1147"] = "N";
                                }
                            }

                            //1195: Number of RMB Records
                            if (rowEOR["1195"] != null)
                            {
                                int j = targetFileStream.Value.RMB?.RowsCount ?? 0;
                                rowEOR["1195"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1196"] = "N";
                                }
                            }

                            //1190: Number of RMR Records
                            if (rowEOR["1190"] != null)
                            {
                                int j = targetFileStream.Value.RMR?.RowsCount ?? 0;
                                rowEOR["1190"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1191"] = "N";
                                }
                            }

                            //1193: Number of RMS Records
                            if (rowEOR["1193"] != null)
                            {
                                int j = targetFileStream.Value.RMS?.RowsCount ?? 0;
                                rowEOR["1193"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1194"] = "N";
                                }
                            }

                            //1132: Number of SNR Records
                            if (rowEOR["1132"] != null)
                            {
                                int j = targetFileStream.Value.SNR?.RowsCount ?? 0;
                                rowEOR["1132"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1133"] = "N";
                                }
                            }

                            //1111: Number of SEG Records
                            if (rowEOR["1111"] != null)
                            {
                                int j = targetFileStream.Value.SEG?.RowsCount ?? 0;
                                rowEOR["1111"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1112"] = "N";
                                }
                            }

                            //1140: Number of SFR Records
                            if (rowEOR["1140"] != null)
                            {
                                int j = targetFileStream.Value.SFR?.RowsCount ?? 0;
                                rowEOR["1140"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1141"] = "N";
                                }
                            }

                            //1186: Number of SFB Records
                            if (rowEOR["1186"] != null)
                            {
                                int j = targetFileStream.Value.SFB?.RowsCount ?? 0;
                                rowEOR["1186"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1187"] = "N";
                                }
                            }

                            //1184: Number of UPA Records
                            if (rowEOR["1184"] != null)
                            {
                                int j = targetFileStream.Value.UPA?.RowsCount ?? 0;
                                rowEOR["1184"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1185"] = "N";
                                }
                            }

                            //1130: Number of WSR Records
                            if (rowEOR["1130"] != null)
                            {
                                int j = targetFileStream.Value.WSR?.RowsCount ?? 0;
                                rowEOR["1130"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1131"] = "N";
                                }
                            }

                            //1170: Number of IMR Records
                            if (rowEOR["1170"] != null)
                            {
                                int j = targetFileStream.Value.IMR?.RowsCount ?? 0;
                                rowEOR["1170"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1171"] = "N";
                                }
                            }

                            //1172: Number of OCI Records
                            if (rowEOR["1172"] != null)
                            {
                                int j = targetFileStream.Value.OCI?.RowsCount ?? 0;
                                rowEOR["1172"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1173"] = "N";
                                }
                            }

                            //1144: Number of MSR Records
                            if (rowEOR["1144"] != null)
                            {
                                int j = targetFileStream.Value.MSR?.RowsCount ?? 0;
                                rowEOR["1144"] = j.ToString();
                                if (j == 0)
                                {
                                    rowEOR["1145"] = "N";
                                }
                            }
                            #endregion counts (EOR)

                            // The new current header is written after all history rows, so it is
                            // the last HDR row of each target.
                            targetFileStream.Value.HDR.WriteRow(rowEOR);
                        }
                    }
                }
            }
            else
            {
                // With no usable level, the input is copied unchanged to OutputFilesPath with a
                // warning, and the method returns false.
                targetFiles.DisposeAllAndClear();

                var inputFileName = _InputStream.FilePath;
                _InputStream.Dispose();

                var outFile = Path.Combine(_Options.OutputFilesPath, Path.GetFileName(inputFileName));
                File.Copy(inputFileName, outFile, true);
                OutputFiles.Add(outFile);

                LogMessageProcessWarning(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " has nothing to split.", "SplitByCustomTrayLevel");
                errorFree = false;
            }
            return errorFree;
        }
    }
}
