/*
 * Splits one input Mail.dat file set into several output sets, one for each group formed from a
 * container's EntryPoint and EntryPointFacilityType, and then writes a rebuilt header into each
 * set it keeps. Grouping starts from the CSM keys held in FKValues for the input stream, and a
 * sibling container is replaced by the container named in its SiblingRefID. CPT, MPA, PDR/PBC, RMR
 * and CQT are routed first, in that order, because those passes fill lookup maps (component,
 * account, package, reference and mail piece unit to groups) that the general loop over the other
 * file types reads. Each row is read, passed through ConvertRow for the output version and written
 * to the target stream of each group it belongs to, and the file of that type is created on its
 * first row. Sets that end up with at most one file are disposed and removed. Each other set gets
 * the input header rows renumbered, plus one new header row that carries counts of its own files.
 */
using MailDatFlatFile.Model;
using MailDatFlatFile.Model.FileModels;
using MailDatFlatFile.Model.ForeignKeys;
using MailDatFlatFile.Model.ForeignKeys.Internal;
using ICSharpCode.SharpZipLib.Zip;
using NLog;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using daltebex.CommonX;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using static daltebex.DABOX.MailDatCore.MDConstants;


namespace MailDatFlatFile
{   
    public partial class MDSplit: MDProcessBase
    {
        /// <summary>
        /// Splits the input set into one output set per distinct EntryPoint + "-" +
        /// EntryPointFacilityType key taken from non-sibling CSM rows. Returns errorFree, forced to
        /// false when there is nothing to split or when an MCR lookup comes back empty. Target
        /// streams are keyed by that same group string; a row routed below to a key that is not in
        /// targetFiles is logged and left out.
        /// </summary>
        private bool SplitByEntryPointAndFacilityType(bool errorFree, 
            DefaultDictionary<string, MDFileStream> targetFiles, 
            MDSplitterOptions options)
        {
            #region Create the target file streams...

            // Only non-sibling CSM rows define groups. The key joins EntryPoint and
            // EntryPointFacilityType with a hyphen, so EntryPoint "ABC" with type "D" gives
            // "ABC-D". Every later routing step rebuilds this same string from a container, so a
            // change to the key format here must be made at every place the key is built, or rows
            // will find no target stream.
            List<IGrouping<string, KeyValuePair<string, KeysCSM>>> splitGroups = FKValues[_InputStream].CSM
                .Where(p => p.Value.SiblingFlag != "Y")
                .GroupBy(p => p.Value.EntryPoint + "-" + p.Value.EntryPointFacilityType)
                .ToList();

            // No groups means no non-sibling CSM rows. The input set is then copied through
            // unchanged and the method returns.
            if (splitGroups.Count == 0)
            {
                var fullPath = _InputStream.FilePath;

                // The input stream is disposed before File.Copy so the copy can open the file. Only
                // its FilePath is used afterwards, in the warning message.
                _InputStream.Dispose();

                // The copy keeps the input file name and is placed in _Options.OutputFilesPath.
                // The path is read into fullPath before disposal.
                var outputPath = Path.Combine(_Options.OutputFilesPath,Path.GetFileName(fullPath));

                // The overwrite flag is true, so an existing file with the same name in the output
                // folder is replaced rather than making the copy fail.
                File.Copy(fullPath,outputPath,true);


                // The copied file is still reported in OutputFiles, so the caller sees one output
                // even though no split took place.
                OutputFiles.Add(outputPath);

                LogMessageProcessWarning($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} does not contain any entry points. Nothing to split.");

                errorFree = false;
                return errorFree;
            }
            else
            {
                // A target stream is created for every group before any row is read, so each group
                // key that can come from a non-sibling container already has a stream when routing
                // starts.
                foreach (var g in splitGroups)
                {
                    // Key "-" arises when both EntryPoint and EntryPointFacilityType are empty; C#
                    // concatenation treats a null part as empty, so nulls give the same key. That
                    // group is named "Balance" in its output file name.
                    if (g.Key == "-")
                    {
                        // The job number used in the file name comes from the HDR key whose
                        // HistoricalSequenceNum is 9999.
                        var outPutFileName = BuildOutputFileName("Balance", options.MDSetCommonName, FKValues[_InputStream].HDR.FirstOrDefault(p => p.HistoricalSequenceNum == 9999).JobNumber, options);
                        targetFiles.Add(g.Key, new MDFileStream().InitializeNew(outPutFileName, _TempFolder, options.MDVersionOutputFiles));
                    }
                    else
                    {
                        
                        // Replace removes every hyphen, not only the separator: EntryPoint "AB-C"
                        // with type "D" gives key "AB-C-D" and name part "ABCD". targetFiles is
                        // still keyed by the unmodified group string.
                        var outPutFileName = BuildOutputFileName(g.Key.Replace("-", "") ?? "", options.MDSetCommonName, FKValues[_InputStream].HDR.FirstOrDefault(p => p.HistoricalSequenceNum == 9999).JobNumber, options);
                        targetFiles.Add(g.Key, new MDFileStream().InitializeNew(outPutFileName, _TempFolder, options.MDVersionOutputFiles));
                    }
                }
            }

            #endregion

            #region Assign the input file rows to the approriate output files...

            // cpt_to_csm maps a ComponentID to its group keys. The CPT pass fills it, and the RMR,
            // CCR and PAR passes read it, so the CPT pass must run first.
            DefaultDictionary<string, List<string>> cpt_to_csm = new DefaultDictionary<string, List<string>> ();
            // mpa_to_csm caches the group keys per MailerPostageAccountID, so repeated account
            // rows are resolved once.
            DefaultDictionary<string, List<string>> mpa_to_csm = new DefaultDictionary<string, List<string>> ();
            // mpu_to_csm maps a (MailPieceUnitID, SegmentID) pair to group keys. It is filled from
            // the CQT keys below and read by the MPA, MPU, MCR and PAR routing.
            DefaultDictionary<MpuPK, List<string>> mpu_to_csm = new DefaultDictionary<MpuPK, List<string>> ();
            // pkg_to_csm maps a package key to exactly one group. The PDR/PBC pass fills it, and
            // the RMR, SFB and EPD routing reads it.
            DefaultDictionary<string, string> pkg_to_csm = new DefaultDictionary<string, string> ();
            // rmr_to_csm maps RMR field 1009 to the groups chosen for that RMR row. The RMS and
            // RMB routing reads it, so the RMR pass must come before the general file loop.
            DefaultDictionary<string, List<string>> rmr_to_csm = new DefaultDictionary<string, List<string>> ();

            // mpu_to_csm is built from the foreign-key copy of CQT, not from the file, so it is
            // complete before any file row is read. Each entry adds its container's group to the
            // list for its mail piece unit and that container's segment. Example: CQT entries for
            // MPU "M1" on segment-"S" containers in groups "A-1" and "B-2" give ("M1","S") →
            // ["A-1","B-2"].
            foreach (var cqt in FKValues[_InputStream].CQT.Values)
            {
                var csm = FKValues[_InputStream].CSM[cqt.ContainerID];
                if (csm.SiblingFlag == "Y")
                {
                    // A sibling is replaced with a single lookup of SiblingRefID, so both the
                    // segment and the group come from the referenced container.
                    csm = FKValues[_InputStream].CSM[csm.SiblingRefID];
                }

                /* create the mpu_to_csm reference list */
                var tempkey = new MpuPK(cqt.MailPieceUnitID, csm.SegmentID);
                if (!mpu_to_csm.ContainsKey(tempkey))
                {
                    mpu_to_csm.Add(tempkey, new List<string>());
                }
                var tempgroup = csm.EntryPoint + "-" + csm.EntryPointFacilityType;
                // The Contains test keeps each group once per key, however many CQT entries share
                // that mail piece unit and segment.
                if (!mpu_to_csm[tempkey].Contains(tempgroup))
                { 
                    mpu_to_csm[tempkey].Add(tempgroup);
                }
            }

            // The null test lets a set without a CPT file skip this pass. cpt_to_csm then stays
            // empty, and CCR, PAR and "C" type RMR rows find no group.
            for (var i = 0; _InputStream.CPT != null && i < _InputStream.CPT.RowsCount; i++)
            {
                var tokenSource = _CancelationTokenSource.Token;
                // Cancellation is checked once per row in every pass. ThrowIfCancellationRequested
                // throws OperationCanceledException and leaves the target streams as they are at
                // that point.
                tokenSource.ThrowIfCancellationRequested();

                RowModelCPT csptRecord = _InputStream.CPT.Read<RowModelCPT>(i);
                // ConvertRow receives the input version and options.MDVersionOutputFiles, and its
                // result, not the raw row, is what gets written.
                csptRecord = csptRecord.ConvertRow<RowModelCPT>(MDFiles.CPT, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                // Groups are worked out once per ComponentID. A second CPT row with the same ID
                // reuses the cached list and goes to the same sets.
                var splFldr = cpt_to_csm[csptRecord.ComponentID];
                if (splFldr == null)
                {
                    // A component's groups come from its MCR rows. Each MCR row gives a mail piece
                    // unit and a segment, and every CQT entry for that mail piece unit whose
                    // resolved container lies in that segment adds the container's group.
                    var refs = FKValues[_InputStream].MCR.ByComponentID[csptRecord.ComponentID];
                    if (refs == null)
                    {
                        // A missing MCR list clears errorFree and logs the error, but the row
                        // still goes on with an empty list. The list is cached, and the row is
                        // written to no set.
                        errorFree = false;
                        LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} does not contain MCR references for ComponentID={csptRecord.ComponentID}.");
                    }
                    splFldr = new List<string>();
                    foreach (var refRec in refs ?? new List<RowModelMCR>())
                    {
                        // Every MCR reference scans all CQT entries. The per-component cache
                        // limits this scan to once per ComponentID.
                        foreach (var mpu in FKValues[_InputStream].CQT.Values.Where(p => p.MailPieceUnitID == refRec.MailPieceUnitID))
                        {
                            var csm = FKValues[_InputStream].CSM[mpu.ContainerID];
                            if (csm.SiblingFlag == "Y")
                            {
                                csm = FKValues[_InputStream].CSM[csm.SiblingRefID];
                            }

                            if (csm.SegmentID == refRec.SegmentID)
                            {
                                var tempgroup = csm.EntryPoint + "-" + csm.EntryPointFacilityType;
                                if (!splFldr.Contains(tempgroup))
                                {
                                    splFldr.Add(tempgroup);
                                }
                            }
                        }
                    }
                    // The list is cached even when empty. CCR rows for this component then find an
                    // empty list rather than null, so they are dropped without the missing-CPT
                    // message.
                    cpt_to_csm.Add(csptRecord.ComponentID, splFldr);
                }

                // A component whose mail piece units sit in containers of several groups is
                // written to each of those sets.
                foreach (var targetFolder in splFldr.Distinct())
                {
                    var trgtGrp = targetFiles[targetFolder];
                    if (trgtGrp == null)
                    {
                        LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={targetFolder}.");
                        continue;
                    }

                    // Each file type in a target is created on its first row. A set therefore
                    // holds only the file types that actually got rows, and the final Files.Count
                    // test depends on that.
                    if(trgtGrp.CPT == null)
                    {
                        trgtGrp.CreateFile(MDFiles.CPT);
                    }

                    trgtGrp.CPT.WriteRow(csptRecord);
                }
            }

            // Each account row goes to every group that holds a mail piece unit linked to that
            // account through MCR.
            for (var i = 0; _InputStream.MPA != null && i < _InputStream.MPA.RowsCount; i++)
            {
                var tokenSource = _CancelationTokenSource.Token;
                tokenSource.ThrowIfCancellationRequested();

                RowModelMPA mpaRecord = _InputStream.MPA.Read<RowModelMPA>(i);
                mpaRecord = mpaRecord.ConvertRow<RowModelMPA>(MDFiles.MPA, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                var splFldr = mpa_to_csm[mpaRecord.MailerPostageAccountID];
                if (splFldr == null)
                {
                    var accountRef = mpaRecord.MailerPostageAccountID;
                    // The three MCR indexes (primary, additional postage and postage adjustment
                    // account IDs) are concatenated, and each missing one becomes an empty list.
                    // An account referenced through any of them therefore counts.
                    var mpuRefs = (
                            FKValues[_InputStream].MCR.ByPrimaryMPAID[accountRef] ?? new List<RowModelMCR>())
                            .Concat(FKValues[_InputStream].MCR.ByAdditionalPostageMPAID[accountRef] ?? new List<RowModelMCR>())
                            .Concat(FKValues[_InputStream].MCR.ByPostageAdjustmentMPAID[accountRef] ?? new List<RowModelMCR>());

                    if(mpuRefs == null)
                    {
                        errorFree = false;
                        LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} does not contain MCR references for ComponentID={accountRef}.");
                    }
                    
                    // MCR rows become distinct MpuPK pairs, each pair is looked up in mpu_to_csm,
                    // and the group lists are flattened and deduplicated. Example: pairs (M1,S) →
                    // ["A-1"] and (M2,S) → ["A-1","B-2"] give ["A-1","B-2"].
                    splFldr = mpuRefs.Select(p => new MpuPK(p.MailPieceUnitID, p.SegmentID)).Distinct().SelectMany(p => mpu_to_csm[p]).Distinct().ToList();
                    mpa_to_csm.Add(mpaRecord.MailerPostageAccountID, splFldr);
                }

                foreach (var targetFolder in splFldr.Distinct())
                {
                    var trgtGrp = targetFiles[targetFolder];
                    if (trgtGrp == null)
                    {
                        LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={targetFolder}.");
                        continue;
                    }

                    if(trgtGrp.MPA == null)
                    {
                        trgtGrp.CreateFile(MDFiles.MPA);
                    }

                    trgtGrp.MPA.WriteRow(mpaRecord);
                }
            }

            // eNotes maps a PDR's field 1018 value to that PDR's row index. It is filled only when
            // GeneratePBCFromPDR is set. The RMR, SFR, SFB and EPD passes then replace package
            // references with that index string, which matches the PBCUniqueID given to the
            // generated PBC row.
            Dictionary<string, int> eNotes = new Dictionary<string, int>();

            // PDR and PBC share one pass, in the order they appear in _InputStream.Files. Each row
            // is placed by looking up its field 1034 in the CQT keys and that entry's container in
            // CSM.
            foreach (var f in _InputStream.Files.Where(p => p.Key == MDFiles.PDR || p.Key == MDFiles.PBC))
            {
                for (var i = 0; i < f.Value.RowsCount; i++)
                {
                    var tokenSource = _CancelationTokenSource.Token;
                    tokenSource.ThrowIfCancellationRequested();

                    var refRec = f.Value.Read<RowModelAny>(i);
                    refRec = refRec.ConvertRow<RowModelAny>(f.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                    KeysCSM csmKeys;
                    switch (f.Key)
                    {
                        case MDFiles.PBC:
                            csmKeys = FKValues[_InputStream].CSM[FKValues[_InputStream].CQT[refRec["1034"]].ContainerID];
                            break;
                        case MDFiles.PDR:
                            csmKeys = FKValues[_InputStream].CSM[FKValues[_InputStream].CQT[refRec["1034"]].ContainerID];
                            break;
                        default:
                            csmKeys = null;
                            break;
                    }

                    // As elsewhere, a sibling container is replaced by its referenced container
                    // before the group key is built.
                    if(csmKeys.SiblingFlag == "Y")
                    {
                        csmKeys = FKValues[_InputStream].CSM[csmKeys.SiblingRefID];
                    }

                    var buildCF = csmKeys.EntryPoint + "-" + csmKeys.EntryPointFacilityType;

                    var trgtGrp = targetFiles[buildCF];
                    if (trgtGrp == null)
                    {
                        LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={buildCF}.");
                        continue;
                    }

                    // The package key is recorded only after the target check. A row skipped there
                    // leaves its key unrecorded, so later RMR, SFB and EPD lookups for it find no
                    // group.
                    switch (f.Key)
                    {
                        case MDFiles.PDR:
                            // PDR rows are keyed by field 1018 and PBC rows by field 1002. Each
                            // package therefore maps to the single group of its container.
                            pkg_to_csm.Add(refRec["1018"], buildCF);
                            break;
                        case MDFiles.PBC:
                            pkg_to_csm.Add(refRec["1002"], buildCF);
                            break;
                    }

                    // With GeneratePBCFromPDR set, a PDR row is not copied. A new PBC row is built
                    // from it and written to the PBC file of the same set instead.
                    if (options.GeneratePBCFromPDR && f.Key == MDFiles.PDR)
                    {
                        // Dictionary.Add throws ArgumentException on a repeated key, so field 1018
                        // must be unique across PDR rows when this option is on. Example: PDR row
                        // 7 with field 1018 "PKG9" stores "PKG9" → 7.
                        eNotes.Add(refRec["1018"], i);

                        var newPBC = new RowModelPBC();
                        newPBC.Initialize();
                        newPBC.JobID = refRec["1001"];
                        newPBC.PackageID = refRec["1012"];
                        // PBCUniqueID is the PDR row index, the same number stored in eNotes.
                        // References rewritten later through eNotes therefore match this generated
                        // row.
                        newPBC.PBCUniqueID = i.ToString();
                        newPBC.ContainerQuantityID = refRec["1034"];
                        // Fields 1122, 1117 and 2000 are copied by number from the PDR row. Fields
                        // 9999 and LineDelimiter get fixed values.
                        newPBC["1122"] = refRec["1122"];
                        newPBC["1117"] = refRec["1117"];
                        newPBC["2000"] = refRec["2000"];
                        newPBC["9999"] = "#";   
                        newPBC["LineDelimiter"] = "\r\n";

                        if (trgtGrp.PBC == null)
                        {
                            trgtGrp.CreateFile(MDFiles.PBC);
                        }

                        trgtGrp.PBC.WriteRow(newPBC);
                    }
                    else
                    {
                        // Every input PBC row takes this branch, and so does every PDR row when
                        // the option is off. Each is written to the file of its own type in the
                        // target set.
                        if(trgtGrp.Files[f.Key] == null)
                        {
                            trgtGrp.CreateFile(f.Key);
                        }

                        trgtGrp.Files[f.Key].WriteRow(refRec);
                    }
                }
            }

            // The RMR pass reads pkg_to_csm and eNotes, both filled by the PDR/PBC pass, and
            // cpt_to_csm from the CPT pass.
            for (var i = 0; _InputStream.RMR != null && i < _InputStream.RMR.RowsCount; i++)
            {
                var tokenSource = _CancelationTokenSource.Token;
                tokenSource.ThrowIfCancellationRequested();

                RowModelAny refRec = _InputStream.RMR.Read<RowModelAny>(i);
                refRec = refRec.ConvertRow<RowModelAny>(MDFiles.RMR, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                List<string> targetFolders;
                // Field 1003 chooses how field 1002 is resolved: P and B are package IDs looked up
                // in pkg_to_csm, C is a component ID looked up in cpt_to_csm. Any other type gives
                // an empty list, so the row goes to no set.
                switch(refRec["1003"].ToUpperInvariant())
                {
                    case "P": targetFolders = new List<string> { pkg_to_csm[refRec["1002"]] }; break;
                    case "B": targetFolders = new List<string> { pkg_to_csm[refRec["1002"]] }; break;
                    case "C":   targetFolders = cpt_to_csm[refRec["1002"]] ?? new List<string>(); break;
                    default:    targetFolders = new List<string>(); break;
                }


                // Only the first RMR row with a given field 1009 value sets rmr_to_csm. Later RMR
                // rows with that value leave the stored groups unchanged, so RMS and RMB rows
                // follow the first row's sets.
                if(!rmr_to_csm.ContainsKey(refRec["1009"]))
                {
                    rmr_to_csm.Add(refRec["1009"], targetFolders);
                }

                // The rewrite comes after targetFolders is set, because the lookup needs the
                // original package key. A "P" reference becomes a "B" reference to the generated
                // PBC. Example: field 1002 "PKG9", stored in eNotes as 7, becomes "7". The
                // upper-case test also catches "p".
                if(refRec["1003"].ToUpperInvariant() == "P" && options.GeneratePBCFromPDR)
                {
                    refRec["1003"] = "B";
                    refRec["1002"] = eNotes[refRec["1002"]].ToString();
                }

                foreach(var targetFolder in targetFolders.Distinct())
                {
                    var trgtGrp = targetFiles[targetFolder];
                    if (trgtGrp == null)
                    {
                        LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={targetFolder}.");
                        continue;
                    }

                    if (trgtGrp.Files[MDFiles.RMR] == null)
                    {
                        trgtGrp.CreateFile(MDFiles.RMR);
                    }

                    trgtGrp.Files[MDFiles.RMR].WriteRow(refRec);
                }
            }

            // Each CQT row goes to exactly one set: the group of the container named in its field
            // 1006, after sibling resolution.
            for (var i = 0; i < _InputStream.CQT.RowsCount; i++)
            {
                var tokenSource = _CancelationTokenSource.Token;
                tokenSource.ThrowIfCancellationRequested();

                RowModelCQT row = _InputStream.CQT.Read<RowModelCQT>(i);
                row = row.ConvertRow<RowModelCQT>(MDFiles.CQT, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                string containerId = row["1006"];

                KeysCSM csmKeys = FKValues[_InputStream].CSM[containerId];
                if (csmKeys.SiblingFlag == "Y")
                {
                    csmKeys = FKValues[_InputStream].CSM[csmKeys.SiblingRefID];
                }

                List<string> targetFolders = new List<string> { csmKeys.EntryPoint + "-" + csmKeys.EntryPointFacilityType };

                foreach (var targetFolder in targetFolders.Distinct())
                {
                    // The group is recorded on the CQT key before the target check, even when no
                    // stream exists. The SEG service-level step reads SplitGroups later, so this
                    // pass must finish before the general file loop.
                    FKValues[_InputStream].CQT[row.ContainerQuantityID].SplitGroups.Add(targetFolder);

                    var trgtGrp = targetFiles[targetFolder];
                    if (trgtGrp == null)
                    {
                        LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={targetFolder}.");
                        continue;
                    }

                    if (trgtGrp.Files[MDFiles.CQT] == null )
                    {
                        trgtGrp.CreateFile(MDFiles.CQT);
                    }

                    trgtGrp.Files[MDFiles.CQT].WriteRow(row);
                }
            }

            // The remaining file types are handled in the order of _InputStream.Files. CPT, PDR,
            // PBC, RMR and CQT have no case here because their passes above already wrote them.
            // HDR and MPA are listed only to skip them, and any file type with no case at all is
            // not written to any set.
            foreach (var p in _InputStream.Files)
            {
                switch (p.Key)
                {
                    case MDFiles.CCR:
                        for (var i = 0; i < p.Value.RowsCount; i++)
                        {
                            var tokenSource = _CancelationTokenSource.Token;
                            tokenSource.ThrowIfCancellationRequested();

                            var row = p.Value.Read<RowModelCCR>(i);
                            row = row.ConvertRow<RowModelCCR>(p.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                            // A CCR row follows its ComponentID to the groups found in the CPT
                            // pass. Only a component that never appeared in CPT gives null here
                            // and is logged and skipped.
                            var targetFolders = cpt_to_csm[row.ComponentID];
                            if (targetFolders == null)
                            {
                                LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} does not contain CPT record with ComponentID={row.ComponentID}.");
                                continue;
                            }

                            foreach(var targetFolder in targetFolders.Distinct())
                            {

                                var trgtGrp = targetFiles[targetFolder];
                                if (trgtGrp == null)
                                {
                                    LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={targetFolder}.");
                                    continue;
                                }

                                if (trgtGrp.CCR == null)
                                {
                                    trgtGrp.CreateFile(MDFiles.CCR);
                                }

                                trgtGrp.CCR.WriteRow(row);
                            }
                        }
                        break;
                    case MDFiles.CSM:
                    case MDFiles.SNR:
                    case MDFiles.PLR:
                    case MDFiles.ICR:
                    case MDFiles.MIR:
                    case MDFiles.IMR:
                    case MDFiles.OCI:
                        for (var i = 0; i < p.Value.RowsCount; i++)
                        {
                            var tokenSource = _CancelationTokenSource.Token;
                            tokenSource.ThrowIfCancellationRequested();

                            var row = p.Value.Read<RowModelAny>(i);
                            row = row.ConvertRow<RowModelAny>(p.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                            string containerId;
                            // Which field holds the container ID depends on the file: 1002 for
                            // IMR, 1101 for OCI and 1006 for the others.
                            switch (p.Key)
                            {
                                case MDFiles.IMR: containerId = row["1002"]; break;
                                case MDFiles.OCI: containerId = row["1101"]; break;
                                case MDFiles.ICR: containerId = row["1006"]; break;
                                case MDFiles.MIR: containerId = row["1006"]; break;
                                case MDFiles.PLR: containerId = row["1006"]; break;
                                case MDFiles.SNR: containerId = row["1006"]; break;
                                case MDFiles.CSM: containerId = row["1006"]; break;
                                default: containerId = null; break;
                            }

                            KeysCSM csmKeys = FKValues[_InputStream].CSM[containerId];
                            if (csmKeys.SiblingFlag == "Y")
                            {
                                csmKeys = FKValues[_InputStream].CSM[csmKeys.SiblingRefID];
                            }

                            // Container-level rows are also copied to every group of the
                            // containers whose ParentContainerID is this container. A pallet-level
                            // record can therefore appear in each set that holds one of its child
                            // containers. A sibling child counts as the container it references.
                            var containers = FKValues[_InputStream].CSM.Values.Where(p2 => p2.ParentContainerID == csmKeys.ContainerID)
                                .Select(p2 => p2.SiblingFlag == "Y" ? FKValues[_InputStream].CSM[p2.SiblingRefID] : p2);

                            // The container's own group comes first, and then each child's group.
                            // Example: a container in "A-1" with children in "A-1" and "B-2" gives
                            // ["A-1","A-1","B-2"], and Distinct writes the row to two sets.
                            List<string> targetFolders = new List<string> { csmKeys.EntryPoint + "-" + csmKeys.EntryPointFacilityType };
                            targetFolders.AddRange(containers.Select(p2 => p2.EntryPoint + "-" + p2.EntryPointFacilityType));

                            foreach (var targetFolder in targetFolders.Distinct())
                            {
                                var trgtGrp = targetFiles[targetFolder];
                                if (trgtGrp == null)
                                {
                                    LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={targetFolder}.");
                                    continue;
                                }

                                if (trgtGrp.Files[p.Key] == null)
                                {
                                    trgtGrp.CreateFile(p.Key);
                                }

                                trgtGrp.Files[p.Key].WriteRow(row);
                            }
                        }
                        break;
                    case MDFiles.MPU:
                    case MDFiles.MCR:
                    case MDFiles.PAR:
                        for (var i = 0; i < p.Value.RowsCount; i++)
                        {
                            var tokenSource = _CancelationTokenSource.Token;
                            tokenSource.ThrowIfCancellationRequested();

                            var row = p.Value.Read<RowModelAny>(i);
                            row = row.ConvertRow<RowModelAny>(p.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                            List<string> targetFolders;
                            switch(p.Key)
                            {
                                // The key is built with field 1003 as the first MpuPK argument and
                                // field 1002 as the second. That is the same (MailPieceUnitID,
                                // SegmentID) order used to fill mpu_to_csm, so MPU and MCR rows
                                // land where their containers went.
                                case MDFiles.MCR: targetFolders = mpu_to_csm[new MpuPK(row["1003"], row["1002"])]; break;
                                case MDFiles.MPU: targetFolders = mpu_to_csm[new MpuPK(row["1003"], row["1002"])]; break;
                                // PAR joins the groups of its mail piece unit with those of the
                                // component in field 1004, and either side may be missing.
                                // Duplicates are removed by Distinct below.
                                case MDFiles.PAR: targetFolders = (mpu_to_csm[new MpuPK(row["1003"], row["1002"])] ?? new List<string>()).Concat(cpt_to_csm[row["1004"]] ?? new List<string>()).ToList(); break;
                                default: targetFolders = null;  break;
                            }

                            // A row with no group at all is logged and dropped, and this branch
                            // does not change errorFree.
                            if(targetFolders == null || targetFolders.Count == 0)
                            {
                                LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} cannot split file {p.Key}.");
                                continue;
                            }

                            foreach (var targetFolder in targetFolders.Distinct())
                            {
                                var trgtGrp = targetFiles[targetFolder];
                                if (trgtGrp == null)
                                {
                                    LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={targetFolder}.");
                                    continue;
                                }

                                if (trgtGrp.Files[p.Key] == null)
                                {
                                    trgtGrp.CreateFile(p.Key);
                                }

                                trgtGrp.Files[p.Key].WriteRow(row);
                            }
                        }
                        break;
                    case MDFiles.SEG:
                    case MDFiles.WSR:
                    case MDFiles.MSR:
                        for (var i = 0; i < p.Value.RowsCount; i++)
                        {
                            var tokenSource = _CancelationTokenSource.Token;
                            tokenSource.ThrowIfCancellationRequested();

                            var row = p.Value.Read<RowModelAny>(i);
                            row = row.ConvertRow<RowModelAny>(p.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                            IEnumerable<KeysCSM> containers;
                            switch (p.Key)
                            {
                                // Segment-level files go to every group that has at least one
                                // container in that segment (a sibling in the group of the
                                // container it references), whatever field 1146 says.
                                case MDFiles.SEG: containers = FKValues[_InputStream].CSM.Values.Where(p2 => p2.SegmentID == row["1002"]); break;
                                case MDFiles.WSR: containers = FKValues[_InputStream].CSM.Values.Where(p2 => p2.SegmentID == row["1002"]); break;
                                case MDFiles.MSR: containers = FKValues[_InputStream].CSM.Values.Where(p2 => p2.SegmentID == row["1002"]); break;
                                default: containers = null; break;
                            }

                            // The segment's containers are resolved to their referenced rows and
                            // deduplicated as objects, then turned into group strings. Those
                            // strings are deduplicated again below, because different containers
                            // can share a group.
                            var targetFolders = containers.Select(p2 => p2.SiblingFlag == "Y" ? FKValues[_InputStream].CSM[p2.SiblingRefID] : p2)
                                .Distinct().Select(p2 => p2.EntryPoint + "-" + p2.EntryPointFacilityType);

                            // Only SEG rows whose field 1146 is "M" get that field recomputed for
                            // each target set. Other SEG, WSR and MSR rows are copied as
                            // converted.
                            var serviceTypeLogicIsNeeded = p.Key == MDFiles.SEG && row["1146"] == "M";

                            foreach (var targetFolder in targetFolders.Distinct())
                            {
                                var trgtGrp = targetFiles[targetFolder];
                                if (trgtGrp == null)
                                {
                                    LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={targetFolder}.");
                                    continue;
                                }

                                if (trgtGrp.Files[p.Key] == null)
                                {
                                    trgtGrp.CreateFile(p.Key);
                                }

                                if (serviceTypeLogicIsNeeded)
                                {
                                    // For each target group, the CQT entries counted are those
                                    // whose container, looked up directly without sibling
                                    // resolution, has this segment and whose SplitGroups include
                                    // this group. Their distinct ServiceLevelIndicator values are
                                    // collected.
                                    var cqtSvcLevelInds = FKValues[_InputStream].CQT.Values.Where(p2 => FKValues[_InputStream].CSM[p2.ContainerID].SegmentID == row["1002"] && p2.SplitGroups.Contains(targetFolder))
                                        .Select(p2 => p2.ServiceLevelIndicator).Distinct().ToArray();

                                    // "F" alone gives "F", "F" mixed with other values gives "M",
                                    // and no "F" or no entries gives a blank. Example: {"F"} →
                                    // "F", {"F","N"} → "M", {"N"} → " ".
                                    row["1146"] = cqtSvcLevelInds.Length == 1 && cqtSvcLevelInds[0] == "F" ? "F" : cqtSvcLevelInds.Contains("F") ? "M" : " ";
                                }

                                // The same row object is reused across targets, but each write
                                // follows its own recompute, so each set gets the value for its
                                // own containers.
                                trgtGrp.Files[p.Key].WriteRow(row);
                            }
                        }
                        break;
                    case MDFiles.PQT:
                    case MDFiles.SFR:
                    case MDFiles.UPA:
                        // When PBC rows are generated from PDR, UPA rows are not copied to any
                        // set.
                        if (options.GeneratePBCFromPDR && p.Key == MDFiles.UPA)
                        {
                            break;
                        }

                        // PQT, SFR and UPA rows each go to one set. Field 1034 for PQT and UPA, or
                        // field 1006 for SFR, is a CQT key whose container decides the group.
                        for (var i = 0; i < p.Value.RowsCount; i++)
                        {
                            var tokenSource = _CancelationTokenSource.Token;
                            tokenSource.ThrowIfCancellationRequested();

                            var row = p.Value.Read<RowModelAny>(i);
                            row = row.ConvertRow<RowModelAny>(p.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                            string containerId;
                            switch (p.Key)
                            {
                                case MDFiles.PQT: containerId = FKValues[_InputStream].CQT[row["1034"]].ContainerID; break;
                                case MDFiles.SFR: containerId = FKValues[_InputStream].CQT[row["1006"]].ContainerID; break;
                                case MDFiles.UPA: containerId = FKValues[_InputStream].CQT[row["1034"]].ContainerID; break;
                                default: containerId = null; break;
                            }

                            KeysCSM csmKeys = FKValues[_InputStream].CSM[containerId];
                            if (csmKeys.SiblingFlag == "Y")
                            {
                                csmKeys = FKValues[_InputStream].CSM[csmKeys.SiblingRefID];
                            }

                            if (options.GeneratePBCFromPDR && p.Key == MDFiles.SFR)
                            {
                                // With GeneratePBCFromPDR set, SFR field 1018 is replaced by the
                                // eNotes index of the generated PBC. Every such value must then be
                                // a key recorded from a PDR row, or the Dictionary indexer throws
                                // KeyNotFoundException.
                                row["1018"] = eNotes[row["1018"]].ToString();
                            }

                            var targetFolder = csmKeys.EntryPoint + "-" + csmKeys.EntryPointFacilityType;

                            var trgtGrp = targetFiles[targetFolder];
                            if (trgtGrp == null)
                            {
                                LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={targetFolder}.");
                                continue;
                            }

                            if (trgtGrp.Files[p.Key] == null)
                            {
                                trgtGrp.CreateFile(p.Key);
                            }

                            trgtGrp.Files[p.Key].WriteRow(row);
                        }
                        break;
                    case MDFiles.SFB:
                    case MDFiles.EPD:
                        for (var i = 0; i < p.Value.RowsCount; i++)
                        {
                            var tokenSource = _CancelationTokenSource.Token;
                            tokenSource.ThrowIfCancellationRequested();

                            var row = p.Value.Read<RowModelAny>(i);
                            row = row.ConvertRow<RowModelAny>(p.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                            string targetFolder;
                            switch (p.Key)
                            {
                                // SFB and EPD follow their package key to the group stored by the
                                // PDR/PBC pass. The lookup uses the key as read, before the eNotes
                                // rewrite below.
                                case MDFiles.SFB: targetFolder = pkg_to_csm[row["1018"]]; break;
                                case MDFiles.EPD: targetFolder = pkg_to_csm[row["1002"]]; break;
                                default: targetFolder = null; break;
                            }

                            if (options.GeneratePBCFromPDR)
                            {
                                switch (p.Key)
                                {
                                    // These rewrites match the SFR and RMR rewrites, so every
                                    // reference points at the generated PBC's PBCUniqueID.
                                    case MDFiles.SFB: row["1018"] = eNotes[row["1018"]].ToString(); break;
                                    case MDFiles.EPD: row["1002"] = eNotes[row["1002"]].ToString(); break;
                                }
                            }

                            var trgtGrp = targetFiles[targetFolder];
                            if (trgtGrp == null)
                            {
                                LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={targetFolder}.");
                                continue;
                            }

                            if (trgtGrp.Files[p.Key] == null)
                            {
                                trgtGrp.CreateFile(p.Key);
                            }

                            trgtGrp.Files[p.Key].WriteRow(row);
                        }
                        break;
                    case MDFiles.RMS:
                    case MDFiles.RMB:
                        for (var i = 0; i < p.Value.RowsCount; i++)
                        {
                            var tokenSource = _CancelationTokenSource.Token;
                            tokenSource.ThrowIfCancellationRequested();

                            var row = p.Value.Read<RowModelAny>(i);
                            row = row.ConvertRow<RowModelAny>(p.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                            List<string> targetFolders;
                            switch (p.Key)
                            {
                                // RMS and RMB use field 1002 to find the groups stored for that
                                // RMR field 1009 value, so they depend on the RMR pass that ran
                                // first.
                                case MDFiles.RMS: targetFolders = rmr_to_csm[row["1002"]]; break;
                                case MDFiles.RMB: targetFolders = rmr_to_csm[row["1002"]]; break;
                                default: targetFolders = null; break;
                            }

                            foreach (var targetFolder in targetFolders.Distinct())
                            {
                                var trgtGrp = targetFiles[targetFolder];
                                if (trgtGrp == null)
                                {
                                    LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={targetFolder}.");
                                    continue;
                                }

                                if (trgtGrp.Files[p.Key] == null)
                                {
                                    trgtGrp.CreateFile(p.Key);
                                }

                                trgtGrp.Files[p.Key].WriteRow(row);
                            }
                        }
                        break;
                    // HDR rows are written per set in the final loop, and MPA was written by its
                    // own pass.
                    case MDFiles.HDR: break;
                    case MDFiles.MPA: break;
                }
            }

            // rootHDR is the first HDR key whose HistoryStatus is "C", compared without regard to
            // case. Its JobName and JobNumber feed the job name and number written into the new
            // header row.
            KeysHDR rootHDR = FKValues[_InputStream].HDR.FirstOrDefault(p => p.HistoryStatus?.ToUpperInvariant() == "C");

            foreach (var p in targetFiles.ToList())
            {
                // A set with at most one file type is disposed and dropped from targetFiles. The
                // loop runs over a copy, so the removal does not break the enumeration.
                if (p.Value.Files.Count <= 1)
                {
                    p.Value.Dispose();
                    // The set's streams are disposed and its key removed, so the caller sees only
                    // sets with more than one file type.
                    targetFiles.Remove(p.Key);
                }
                else
                {
                    // This is the highest HistoricalSequenceNum across the HDR keys of every
                    // stream in FKValues. It is recomputed for each set, so each set's numbering
                    // starts from the same value.
                    var histNumber = FKValues.Values.SelectMany(p2 => p2.HDR).Max(p2 => p2.HistoricalSequenceNum);

                    long rootCsmRec = -1;
                    MDFileStream rootCsmFile = null;
                    // A header is built only when the input has HDR rows. Otherwise the set is
                    // kept without an HDR file.
                    if (_InputStream.HDR != null && _InputStream.HDR.RowsCount != 0)
                    {
                        if (p.Value.HDR == null)
                        {
                            p.Value.CreateFile(MDFiles.HDR);
                        }

                        if (histNumber < 1)
                        {
                            histNumber = 9999;
                        }

                        // The job name is customized only when naming conventions exist. The job
                        // number always passes through GetCustomizedJobName. Each receives the
                        // width defined for its field (1103 or 1102) and the set's group key
                        // p.Key.
                        string jobName = _Options.CustomNamingConventions.Count > 0 ? GetCustomizedJobName(rootHDR.JobName, p.Value.HDR.RowDefinition.FirstOrDefault(p1 => p1.Name == "1103").Length, p.Key, rootHDR.JobNumber, _Options) :
                                                                                                    rootHDR.JobName;

                        string jobNumber = GetCustomizedJobName(rootHDR.JobNumber, p.Value.HDR.RowDefinition.FirstOrDefault(p1 => p1.Name == "1102").Length, p.Key, rootHDR.JobNumber, _Options);

                        for (var i = 0; _InputStream.HDR != null && i < _InputStream.HDR.RowsCount; i++)
                        {
                            var tokenSource = _CancelationTokenSource.Token;
                            tokenSource.ThrowIfCancellationRequested();

                            RowModelHDR row = _InputStream.HDR.Read<RowModelHDR>(i);
                            row = row.ConvertRow<RowModelHDR>(MDFiles.HDR, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                            // Copied header rows get falling sequence numbers. Example: with a
                            // maximum of 3 and two input rows, the rows get "3" and "2" and the
                            // new row below gets "1". With a maximum of 0 they get 9999 and 9998,
                            // and the new row gets 9997.
                            row.HistoricalSequenceNum = histNumber.ToString();
                            histNumber--;
                            if(!string.IsNullOrWhiteSpace(options.MDVersionOutputFiles))
                            {
                                // Field 1101 is set to the requested output version when one is
                                // given, and to the input version otherwise.
                                row["1101"] = options.MDVersionOutputFiles;
                            }
                            else
                            {
                                row["1101"] = _InputStream.Version;
                            }

                            if (rootCsmRec == -1)
                            {
                                // The first input row whose field 1148 is "C" is remembered as the
                                // base for the new row. Every copied row then has field 1148 set
                                // to "H", including that one.
                                if (row["1148"]?.ToUpperInvariant() == "C")
                                {
                                    rootCsmRec = i;
                                    rootCsmFile = _InputStream;
                                }
                            }
                            row["1148"] = "H";

                            p.Value.HDR.WriteRow(row);
                        }

                        // The default string is kept when the assembly's file version cannot be
                        // read. Any exception while reading it is discarded so header building
                        // goes on.
                        var buildVersion = "7.1.0.10";
                        try
                        {
                            Assembly executingAssembly = Assembly.GetExecutingAssembly();
                            if(executingAssembly != null)
                            {
                                buildVersion = FileVersionInfo.GetVersionInfo(executingAssembly.Location).FileVersion;
                            }
                        }
                        catch { }

                        // The new row is read again from the remembered input row and converted
                        // afresh, so changes made to the copied rows do not carry into it.
                        var bndRow = rootCsmFile.HDR.Read<RowModelHDR>(rootCsmRec);
                        bndRow = bndRow.ConvertRow<RowModelHDR>(MDFiles.HDR, FKValues[rootCsmFile], _InputStream.Version, options.MDVersionOutputFiles);
                        bndRow.HistoricalSequenceNum = histNumber.ToString();
                        histNumber--;
                        // Fields 1102 and 1103 get the customized job number and name. Fields
                        // 1150, 1155 and 1156 get fixed constants, and field 1151 gets the build
                        // version.
                        bndRow["1102"] = jobNumber;
                        bndRow["1103"] = jobName;
                        bndRow["1150"] = "Example Mail Systems Inc.";
                        bndRow["1155"] = "MDManager .NET";
                        bndRow["1151"] = buildVersion;
                        bndRow["1156"] = "support@mailsystems.example";
                        if (!string.IsNullOrWhiteSpace(options.MDVersionOutputFiles))
                        {
                            bndRow["1101"] = options.MDVersionOutputFiles;
                        }
                        else
                        {
                            bndRow["1101"] = _InputStream.Version;
                        }

                        // Each count field that exists in the row is set to the row count of the
                        // matching file in this set, or 0 when the set lacks that file. A zero
                        // count also sets the paired flag field to "N". Example: a set without CCR
                        // gets 1181 "0" and 1180 "N". The counts are taken after all rows are
                        // written, so they show each set's final sizes.
                        if (bndRow["1118"] != null)
                        {
                            var cnt = p.Value.CPT?.RowsCount ?? 0;
                            bndRow["1118"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1119"] = "N";
                            }
                        }

                        if (bndRow["1181"] != null)
                        {
                            var cnt = p.Value.CCR?.RowsCount ?? 0;
                            bndRow["1181"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1180"] = "N";
                            }
                        }

                        if (bndRow["1126"] != null)
                        {
                            var cnt = p.Value.CQT?.RowsCount ?? 0;
                            bndRow["1126"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1127"] = "N";
                            }
                        }

                        if (bndRow["1120"] != null)
                        {
                            var cnt = p.Value.CSM?.RowsCount ?? 0;
                            bndRow["1120"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1121"] = "N";
                            }
                        }

                        if (bndRow["1188"] != null)
                        {
                            var cnt = p.Value.EPD?.RowsCount ?? 0;
                            bndRow["1188"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1189"] = "N";
                            }
                        }

                        if (bndRow["1136"] != null)
                        {
                            var cnt = p.Value.ICR?.RowsCount ?? 0;
                            bndRow["1136"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1137"] = "N";
                            }
                        }

                        if (bndRow["1158"] != null)
                        {
                            var cnt = p.Value.MPA?.RowsCount ?? 0;
                            bndRow["1158"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1159"] = "N";
                            }
                        }

                        if (bndRow["1113"] != null)
                        {
                            var cnt = p.Value.MPU?.RowsCount ?? 0;
                            bndRow["1113"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1114"] = "N";
                            }
                        }

                        if (bndRow["1142"] != null)
                        {
                            var cnt = p.Value.MIR?.RowsCount ?? 0;
                            bndRow["1142"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1143"] = "N";
                            }
                        }

                        if (bndRow["1144"] != null)
                        {
                            var cnt = p.Value.MSR?.RowsCount ?? 0;
                            bndRow["1144"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1145"] = "N";
                            }
                        }

                        if (bndRow["1115"] != null)
                        {
                            var cnt = p.Value.MCR?.RowsCount ?? 0;
                            bndRow["1115"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1116"] = "N";
                            }
                        }

                        if (bndRow["1134"] != null)
                        {
                            var cnt = p.Value.PLR?.RowsCount ?? 0;
                            bndRow["1134"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1135"] = "N";
                            }
                        }

                        if (bndRow["1128"] != null)
                        {
                            var cnt = p.Value.PQT?.RowsCount ?? 0;
                            bndRow["1128"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1129"] = "N";
                            }
                        }

                        if (bndRow["1178"] != null)
                        {
                            var cnt = p.Value.PBC?.RowsCount ?? 0;
                            bndRow["1178"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1179"] = "N";
                            }
                            else if (bndRow["1179"] == "N")
                            {
                                bndRow["1179"] = "O";
                            }
                        }

                        if (bndRow["1138"] != null)
                        {
                            var cnt = p.Value.PDR?.RowsCount ?? 0;
                            bndRow["1138"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1139"] = "N";
                            }
                            else if(bndRow["1139"] == "N")
                            {
                                bndRow["1139"] = "O";
                            }
                        }

                        if (bndRow["1146"] != null)
                        {
                            var cnt = p.Value.PAR?.RowsCount ?? 0;
                            bndRow["1146"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1147"] = "N";
                            }
                        }

                        if (bndRow["1195"] != null)
                        {
                            var cnt = p.Value.RMB?.RowsCount ?? 0;
                            bndRow["1195"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1196"] = "N";
                            }
                        }

                        if (bndRow["1190"] != null)
                        {
                            var cnt = p.Value.RMR?.RowsCount ?? 0;
                            bndRow["1190"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1191"] = "N";
                            }
                        }

                        if (bndRow["1193"] != null)
                        {
                            var cnt = p.Value.RMS?.RowsCount ?? 0;
                            bndRow["1193"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1194"] = "N";
                            }
                        }

                        if (bndRow["1132"] != null)
                        {
                            var cnt = p.Value.SNR?.RowsCount ?? 0;
                            bndRow["1132"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1133"] = "N";
                            }
                        }

                        if (bndRow["1111"] != null)
                        {
                            var cnt = p.Value.SEG?.RowsCount ?? 0;
                            bndRow["1111"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1112"] = "N";
                            }
                        }

                        if (bndRow["1140"] != null)
                        {
                            var cnt = p.Value.SFR?.RowsCount ?? 0;
                            bndRow["1140"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1141"] = "N";
                            }
                        }

                        if (bndRow["1186"] != null)
                        {
                            var cnt = p.Value.SFB?.RowsCount ?? 0;
                            bndRow["1186"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1187"] = "N";
                            }
                        }

                        if (bndRow["1184"] != null)
                        {
                            var cnt = p.Value.UPA?.RowsCount ?? 0;
                            bndRow["1184"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1185"] = "N";
                            }
                        }

                        if (bndRow["1130"] != null)
                        {
                            var cnt = p.Value.WSR?.RowsCount ?? 0;
                            bndRow["1130"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1131"] = "N";
                            }
                        }

                        if (bndRow["1170"] != null)
                        {
                            var cnt = p.Value.IMR?.RowsCount ?? 0;
                            bndRow["1170"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1171"] = "N";
                            }
                        }

                        if (bndRow["1172"] != null)
                        {
                            var cnt = p.Value.OCI?.RowsCount ?? 0;
                            bndRow["1172"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1173"] = "N";
                            }
                        }

                        if (bndRow["1144"] != null)
                        {
                            var cnt = p.Value.MSR?.RowsCount ?? 0;
                            bndRow["1144"] = cnt.ToString();
                            if (cnt == 0)
                            {
                                bndRow["1145"] = "N";
                            }
                        }

                        // The new row is written after all copied rows, so it is the last HDR row
                        // and has the lowest sequence number.
                        p.Value.HDR.WriteRow(bndRow);
                    }
                }
            }

            #endregion

            // errorFree comes back as passed in unless an MCR lookup in the CPT or MPA pass
            // cleared it. Target-not-found messages do not change it.
            return errorFree;
        }
        
    }
}
