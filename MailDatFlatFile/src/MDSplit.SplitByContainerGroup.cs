/*
 * Splits one input set into several output sets, one per container group, by routing each record
 * to the groups its container references lead to. Container groups come from the CSM entries in
 * the foreign-key cache FKValues, and one output stream is created per group in targetFiles before
 * any rows are read. A series of passes then reads input rows by index and converts each one to
 * the output version. The passes fill shared lookup tables that map IDs to group lists, and later
 * passes read those tables. Every row goes to the stream of each group it resolves to. Finally,
 * sets that received too few files are disposed and dropped, and every remaining set gets the
 * input's header rows plus a trailer row that carries per-file counts.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using MailDatFlatFile.Model;
using MailDatFlatFile.Model.FileModels;
using MailDatFlatFile.Model.ForeignKeys;
using MailDatFlatFile.Model.ForeignKeys.Internal;
using daltebex.CommonX.Enumerations;

namespace MailDatFlatFile
{
    public partial class MDSplit : MDProcessBase
    {
        /// <summary>
        /// Splits the input set by container group. One output set is made per ContainerGroupID,
        /// and a blank group ID is filed under "Balance". Each related record goes to every group
        /// it can be traced to. The method returns the incoming errorFree, cleared when references
        /// can't be resolved or no containers exist.
        /// </summary>
        private bool SplitByContainerGroup(bool errorFree, DefaultDictionary<string, MDFileStream> targetFiles, daltebex.DABOX.MailDatCore.MDSplitterOptions options)
        {
            // CSM entries whose RecordTypeID is "CSM" are left out of this grouping, so they never
            // produce an output set of their own. The grouping key is the raw ContainerGroupID,
            // with no trimming, so an empty ID and a whitespace-only ID form separate groups here
            // even though both are substituted with "Balance" later.
            var containerGroups = FKValues[_InputStream].CSM
                .Where(kvp => kvp.Value.RecordTypeID != "CSM")
                .GroupBy(kvp => kvp.Value.ContainerGroupID).ToList();
            // A single group with an empty ID means nothing is assigned to groups. Unless a naming
            // option asks for a renamed copy, there is nothing to write, and this counts as
            // success.
            if (containerGroups.Count == 1 && containerGroups.FirstOrDefault().Key == string.Empty && !options.NamingOptionUseOriginalFileName && !options.NamingOptionUseJobNumber)
            {
                // On this path true is returned directly, so an errorFree value of false passed in
                // by the caller is not carried through.
                LogMessageProcessWarning($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} does not contain any containers. Nothing to split.", nameof(SplitByContainerGroup));
                return true;
            }
            else if (containerGroups.Count == 0)
            {
                // The input stream is disposed before the copy, so its file handle doesn't block
                // File.Copy. The unsplit file is passed through as output and the result is marked
                // not error-free.
                string filePath = _InputStream.FilePath;
                _InputStream.Dispose();
                // The copy keeps the input's file name and goes to _Options.OutputFilesPath. The
                // true argument lets File.Copy overwrite a file of the same name already in that
                // folder.
                string copyPath = Path.Combine(_Options.OutputFilesPath, Path.GetFileName(filePath));
                File.Copy(filePath, copyPath, true);
                // No MDFileStream is created on this path, so the copied file's path is added to
                // OutputFiles directly and targetFiles stays empty.
                OutputFiles.Add(copyPath);
                LogMessageProcessWarning($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} does not contain any containers. Nothing to split.", nameof(SplitByContainerGroup));
                errorFree = false;
            }
            else
            {
                // Every output stream is created here, before any record is read, because each
                // later pass finds its target stream only by looking up a group key in
                // targetFiles.
                foreach (var firstStageGroup in containerGroups)
                {
                    // Cancellation is checked once per group here and once per row in every pass
                    // below. ThrowIfCancellationRequested throws OperationCanceledException, so a
                    // cancelled split stops at the next check instead of finishing the current
                    // pass.
                    _CancelationTokenSource.Token.ThrowIfCancellationRequested();

                    // Blank group IDs share one output set keyed "Balance". Every lookup below
                    // applies the same substitution so they resolve to it.
                    var containerGroup = firstStageGroup.Key;
                    if (string.IsNullOrWhiteSpace(containerGroup))
                        containerGroup = "Balance";

                    // The file name uses the raw group ID. Only the dictionary key gets the
                    // "Balance" substitution.
                    var outputFileName = BuildOutputFileName(firstStageGroup.Key ?? "", options.MDSetCommonName, FKValues[_InputStream].HDR.FirstOrDefault(hdr => hdr != null).JobNumber, options);
                    // The stream is stored under the substituted key, so the write loops below
                    // must apply the same "Balance" rule to find it. InitializeNew receives
                    // _TempFolder and the output version. The JobNumber passed to
                    // BuildOutputFileName comes from the first non-null header in the foreign-key
                    // cache.
                    targetFiles.Add(containerGroup, new MDFileStream().InitializeNew(outputFileName, _TempFolder, options.MDVersionOutputFiles));
                }

                // Order of the passes below matters. CPT fills mprs_to_csm, which CCR, PAR and RMR
                // type "C" read. PDR/PBC fill pdr_to_csm, which RMR, SFB and EPD read. RMR fills
                // pqt_to_csm, which RMS/RMB read. The CQT pass fills SplitGroups, which SEG reads.
                // Moving a pass after its consumer leaves those lookups empty.
                DefaultDictionary<string, List<string>> mprs_to_csm = new DefaultDictionary<string, List<string>>();
                // mpu_to_csm maps an (MPU, segment) key to the raw group IDs of the containers
                // that hold that piece unit. mprs_to_csm, declared above it, maps a ComponentID to
                // group IDs and also caches the CPT pass's search results.
                DefaultDictionary<MpuPK, List<string>> mpu_to_csm = new DefaultDictionary<MpuPK, List<string>>();
                // mpa_to_csm caches the group list found for each MailerPostageAccountID, so a
                // later MPA row with the same ID reuses it without repeating the MCR search.
                DefaultDictionary<string, List<string>> mpa_to_csm = new DefaultDictionary<string, List<string>>();
                // pdr_to_csm holds a single group per package key, not a list, because each PDR or
                // PBC row leads to one container quantity. Unlike the list tables, the value
                // stored here has already been through the "Balance" substitution.
                DefaultDictionary<string, string> pdr_to_csm = new DefaultDictionary<string, string>();
                // pqt_to_csm maps the RMR field "1009" value to the group list chosen for that RMR
                // row. RMS and RMB rows look their groups up in it by their own field "1002".
                DefaultDictionary<string, List<string>> pqt_to_csm = new DefaultDictionary<string, List<string>>();

                // Builds the MPU/segment to group lookup from every container quantity. Each group
                // is listed once per key.
                foreach (var item in FKValues[_InputStream].CQT.Values)
                {
                    _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                    // Containers are read from the foreign-key cache rather than from the input
                    // file, so this loop only builds mpu_to_csm and writes no rows.
                    var csm = FKValues[_InputStream].CSM[item.ContainerID];
                    // A sibling container is grouped with the container it refers to, so siblings
                    // never land in a set of their own. The same resolution is repeated wherever a
                    // CSM is looked up.
                    if (csm.SiblingFlag == "Y")
                        csm = FKValues[_InputStream].CSM[csm.SiblingRefID];
                    // Key order is (MailPieceUnitID, SegmentID). Every later MpuPK lookup must
                    // build its key in the same order, or it finds nothing.
                    var mpu_segment = new MpuPK(item.MailPieceUnitID, csm.SegmentID);
                    if (!mpu_to_csm.ContainsKey(mpu_segment))
                    {
                        mpu_to_csm.Add(mpu_segment, new List<string>());
                    }
                    // For example, a piece unit placed in three containers of one segment whose
                    // groups are "A", "A" and "B" ends with the list ["A", "B"] under its key.
                    if (!mpu_to_csm[mpu_segment].Contains(csm.ContainerGroupID))
                        mpu_to_csm[mpu_segment].Add(csm.ContainerGroupID);
                }

                #region Split
                // The loop condition checks for a null CPT file on every iteration, so an input
                // without a CPT file skips this pass and leaves mprs_to_csm empty.
                for (int i1100_rec = 0; _InputStream.CPT != null && i1100_rec < _InputStream.CPT.RowsCount; i1100_rec++)
                {
                    _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                    // Each row is converted from the input version to options.MDVersionOutputFiles
                    // before any field is read. The converted row is the one written to the output
                    // sets, and every pass below follows the same read-convert-write sequence.
                    var cpt_rec = _InputStream.CPT.Read<RowModelCPT>(i1100_rec).ConvertRow<RowModelCPT>(MDFiles.CPT, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                    // A null entry means this component hasn't been resolved yet. The result is
                    // cached so each ComponentID is computed only once.
                    var groups = mprs_to_csm[cpt_rec.ComponentID];
                    if (groups == null)
                    {
                        var componentID = cpt_rec.ComponentID;
                        // A null result from the ByComponentID index is logged and clears
                        // errorFree. The component still gets an empty list that is cached, so its
                        // CPT row is written to no set and later rows with that ID don't log
                        // again.
                        var mcrRecords = FKValues[_InputStream].MCR.ByComponentID[componentID];
                        if (mcrRecords == null)
                        {
                            errorFree = false;
                            LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} does not contain MCR references for ComponentID={componentID}.", nameof(SplitByContainerGroup));
                        }
                        groups = new List<string>();
                        foreach (var mcrRec in mcrRecords ?? new List<RowModelMCR>())
                        {
                            // For each MCR row, all CQT values are scanned for the same
                            // MailPieceUnitID, so the cost of resolving a component grows with its
                            // MCR rows times the total number of container quantities.
                            foreach (var mpuRec in FKValues[_InputStream].CQT.Values.Where(cqt => cqt.MailPieceUnitID == mcrRec.MailPieceUnitID))
                            {
                                var csm = FKValues[_InputStream].CSM[mpuRec.ContainerID];
                                if (csm.SiblingFlag == "Y")
                                    csm = FKValues[_InputStream].CSM[csm.SiblingRefID];
                                // Only containers in the same segment as the MCR row count toward
                                // a component's groups.
                                if (csm.SegmentID == mcrRec.SegmentID)
                                {
                                    if (!groups.Contains(csm.ContainerGroupID))
                                        groups.Add(csm.ContainerGroupID);
                                }
                            }
                        }
                        // The list is cached even when it is empty. Later CPT, CCR, PAR and type
                        // "C" RMR rows with this ComponentID then find a non-null value and skip
                        // the search.
                        mprs_to_csm.Add(cpt_rec.ComponentID, groups);
                    }
                    // A record that belongs to several groups is written once to each of them.
                    foreach (var group in groups.Distinct())
                    {
                        var group_file_key = group;
                        if (string.IsNullOrWhiteSpace(group_file_key))
                            group_file_key = "Balance";
                        // The cached lists hold raw group IDs, so each write loop repeats the
                        // "Balance" substitution before it looks up the stream.
                        var group_file = targetFiles[group_file_key];
                        if (group_file == null)
                            LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={group_file_key}.", nameof(SplitByContainerGroup));

                        // Files inside a set are created on their first row, so a set holds only
                        // the file types that received rows. The empty-set removal at the end
                        // relies on this through Files.Count.
                        if (group_file.CPT == null)
                            group_file.CreateFile(MDFiles.CPT);
                        group_file.CPT.WriteRow(cpt_rec);
                    }
                }

                // MPA rows are split by the groups of every MCR row that names the account in any
                // of the three MCR indexes ByPrimaryMPAID, ByAdditionalPostageMPAID and
                // ByPostageAdjustmentMPAID.
                for (int i1500_rec = 0; _InputStream.MPA != null && i1500_rec < _InputStream.MPA.RowsCount; i1500_rec++)
                {
                    _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                    var mpa_rec = _InputStream.MPA.Read<RowModelMPA>(i1500_rec).ConvertRow<RowModelMPA>(MDFiles.MPA, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                    var groups = mpa_to_csm[mpa_rec.MailerPostageAccountID];
                    if (groups == null)
                    {
                        var mprID = mpa_rec.MailerPostageAccountID;
                        // Each missing index entry is replaced by an empty list before Concat. An
                        // account named by no MCR row therefore gives an empty sequence, an empty
                        // group list, and an MPA row written to no set.
                        IEnumerable<RowModelMCR> mcrRecords =
                            (FKValues[_InputStream].MCR.ByPrimaryMPAID[mprID] ?? new List<RowModelMCR>()).Concat(
                            (FKValues[_InputStream].MCR.ByAdditionalPostageMPAID[mprID] ?? new List<RowModelMCR>())).Concat(
                            (FKValues[_InputStream].MCR.ByPostageAdjustmentMPAID[mprID] ?? new List<RowModelMCR>()));

                        if (mcrRecords == null)
                        {
                            errorFree = false;
                            LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} does not contain MCR references for ComponentID={mprID}.", nameof(SplitByContainerGroup));
                        }

                        // Each MCR row is turned into an MpuPK key, and the groups already
                        // collected for those keys are unioned. This needs the CQT pass above to
                        // have filled mpu_to_csm first.
                        groups = mcrRecords.Select(mcr2 => new MpuPK(mcr2.MailPieceUnitID, mcr2.SegmentID)).Distinct().SelectMany(key => mpu_to_csm[key]).Distinct().ToList();
                        // For example, MCR rows with keys (U1, S1) and (U2, S1), where mpu_to_csm
                        // holds ["A"] and ["A", "B"] for those keys, give this account the groups
                        // ["A", "B"].
                        mpa_to_csm.Add(mpa_rec.MailerPostageAccountID, groups);
                    }

                    foreach (var group in groups.Distinct())
                    {
                        var group_file_key = group;
                        if (string.IsNullOrWhiteSpace(group_file_key))
                            group_file_key = "Balance";
                        var group_file = targetFiles[group_file_key];
                        if (group_file == null)
                            LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={group_file_key}.", nameof(SplitByContainerGroup));

                        if (group_file.MPA == null)
                            group_file.CreateFile(MDFiles.MPA);
                        group_file.MPA.WriteRow(mpa_rec);
                    }
                }

                // mapping starts empty and is filled only in the GeneratePBCFromPDR branch below.
                // Every later read of it is guarded by the same option, so with the option off it
                // is never consulted.
                Dictionary<string, int> mapping = new Dictionary<string, int>();
                // PDR and PBC rows are each assigned to the single group of their container
                // quantity.
                foreach (var inputFile in _InputStream.Files.Where(kvp => kvp.Key == MDFiles.PDR || kvp.Key == MDFiles.PBC))
                {
                    for (int package_rec = 0; package_rec < inputFile.Value.RowsCount; package_rec++)
                    {
                        _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                        var row = inputFile.Value.Read<RowModelAny>(package_rec).ConvertRow<RowModelAny>(inputFile.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                        // PDR and PBC rows both use field "1034" as the CQT key, so both branches
                        // of this conditional resolve the container the same way before the
                        // sibling check.
                        var csm = (inputFile.Key == MDFiles.PDR) ? FKValues[_InputStream].CSM[FKValues[_InputStream].CQT[row["1034"]].ContainerID] :
                            (inputFile.Key == MDFiles.PBC) ? FKValues[_InputStream].CSM[FKValues[_InputStream].CQT[row["1034"]].ContainerID] :
                            null;
                        if (csm.SiblingFlag == "Y")
                            csm = FKValues[_InputStream].CSM[csm.SiblingRefID];

                        var group = csm.ContainerGroupID;
                        if (string.IsNullOrWhiteSpace(group))
                            group = "Balance";
                        var group_file = targetFiles[group];
                        if (group_file == null)
                            LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={group}.", nameof(SplitByContainerGroup));

                        // PDR rows are stored under field "1018" and PBC rows under field "1002".
                        // RMR, SFB and EPD can then find a package's group through whichever of
                        // these values they carry.
                        switch (inputFile.Key)
                        {
                            case MDFiles.PDR:
                                pdr_to_csm.Add(row["1018"], group);
                                break;
                            case MDFiles.PBC:
                                pdr_to_csm.Add(row["1002"], group);
                                break;
                        }

                        // With GeneratePBCFromPDR set, each PDR row is written as a new PBC row
                        // instead of being copied. Its PBCUniqueID is the row's index, so the
                        // third PDR row becomes PBCUniqueID "2". mapping keeps original key to
                        // index, and RMR, SFR, SFB and EPD use it to rewrite their references to
                        // match.
                        if (options.GeneratePBCFromPDR && inputFile.Key == MDFiles.PDR)
                        {
                            mapping.Add(row["1018"], package_rec);
                            var pbc = new RowModelPBC();
                            pbc.Initialize();
                            // The generated row takes the job, package and container quantity
                            // references and fields "1122", "1117" and "2000" from the PDR row.
                            // Field "9999" and the CR LF line delimiter are set on the new row
                            // directly.
                            pbc.JobID = row["1001"];
                            pbc.PackageID = row["1012"];
                            pbc.PBCUniqueID = package_rec.ToString();
                            pbc.ContainerQuantityID = row["1034"];
                            pbc["1122"] = row["1122"];
                            pbc["1117"] = row["1117"];
                            pbc["2000"] = row["2000"];
                            pbc["9999"] = "#";
                            pbc["LineDelimiter"] = "\r\n";
                            // The PBC file is created in the set even when the input had no PBC
                            // file, so a set can gain a PBC file only through this branch.
                            if (group_file.PBC == null)
                                group_file.CreateFile(MDFiles.PBC);
                            group_file.PBC.WriteRow(pbc);
                        }
                        else
                        {
                            // Without the option, a PDR or PBC row is copied as converted into a
                            // file of its own type in its one target set.
                            if (group_file.Files[inputFile.Key] == null)
                                group_file.CreateFile(inputFile.Key);
                            group_file.Files[inputFile.Key].WriteRow(row);
                        }
                    }
                }

                for (int rmr_rec_index = 0; _InputStream.RMR != null && rmr_rec_index < _InputStream.RMR.RowsCount; rmr_rec_index++)
                {
                    _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                    var rmr_rec = _InputStream.RMR.Read<RowModelAny>(rmr_rec_index).ConvertRow<RowModelAny>(MDFiles.RMR, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                    List<string> groups;
                    // The letter in field "1003" is compared case-insensitively. "P" and "B" look
                    // up one package group in pdr_to_csm, "C" reuses the component groups from the
                    // CPT pass, and any other value gives an empty list, so that row reaches no
                    // set.
                    switch (rmr_rec["1003"].ToUpperInvariant())
                    {
                        case "P":
                            groups = new List<string> { pdr_to_csm[rmr_rec["1002"]] };
                            break;
                        case "B":
                            groups = new List<string> { pdr_to_csm[rmr_rec["1002"]] };
                            break;
                        case "C":
                            // The ?? fallback means a component with no CPT row gives an empty
                            // list rather than null. Distinct below throws ArgumentNullException
                            // on a null source.
                            groups = mprs_to_csm[rmr_rec["1002"]] ?? new List<string>();
                            break;
                        default:
                            groups = new List<string>();
                            break;
                    }
                    // The first RMR row seen for a key decides that key's groups. Later rows with
                    // the same key don't change them.
                    if (!pqt_to_csm.ContainsKey(rmr_rec["1009"]))
                        pqt_to_csm.Add(rmr_rec["1009"], groups);
                    // The reference is rewritten only after the group lookup above, because that
                    // lookup needs the original PDR key rather than the new PBC index.
                    if (rmr_rec["1003"].ToUpperInvariant() == "P" && options.GeneratePBCFromPDR)
                    {
                        // The letter is changed from "P" to "B" along with the key, because the
                        // rewritten reference now points to a generated PBC row instead of a PDR
                        // row.
                        rmr_rec["1003"] = "B";
                        rmr_rec["1002"] = mapping[rmr_rec["1002"]].ToString();
                    }
                    foreach (var group in groups.Distinct())
                    {
                        var group_file_key = group;
                        if (string.IsNullOrWhiteSpace(group_file_key))
                            group_file_key = "Balance";
                        var group_file = targetFiles[group_file_key];
                        // This loop logs a missing stream and moves on to the next group without
                        // writing, as do the SFB/EPD and RMS/RMB loops below.
                        if (group_file == null)
                        {
                            LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={group_file_key}.", nameof(SplitByContainerGroup));
                            continue;
                        }
                        if (group_file.Files[MDFiles.RMR] == null)
                            group_file.CreateFile(MDFiles.RMR);
                        group_file.Files[MDFiles.RMR].WriteRow(rmr_rec);
                    }
                }

                for (int cqt_rec_index = 0; cqt_rec_index < _InputStream.CQT.RowsCount; cqt_rec_index++)
                {
                    _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                    // Each CQT row is written to exactly one set, the group of its container read
                    // from field "1006", or of the container that a sibling flag points to.
                    var cqt_rec = _InputStream.CQT.Read<RowModelCQT>(cqt_rec_index).ConvertRow<RowModelCQT>(MDFiles.CQT, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                    var containerID = cqt_rec["1006"];
                    var csm = FKValues[_InputStream].CSM[containerID];
                    if (csm.SiblingFlag == "Y")
                        csm = FKValues[_InputStream].CSM[csm.SiblingRefID];
                    var group = csm.ContainerGroupID;
                    // SplitGroups records the raw group ID before the "Balance" substitution. The
                    // SEG step later compares against these values, so this pass must run before
                    // the generic per-file loop.
                    FKValues[_InputStream].CQT[cqt_rec.ContainerQuantityID].SplitGroups.Add(group);
                    if (string.IsNullOrWhiteSpace(group))
                        group = "Balance";
                    var group_file = targetFiles[group];
                    if (group_file == null)
                        LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={group}.", nameof(SplitByContainerGroup));
                    if (group_file.Files[MDFiles.CQT] == null)
                        group_file.CreateFile(MDFiles.CQT);
                    group_file.Files[MDFiles.CQT].WriteRow(cqt_rec);
                }

                foreach (var inputFile in _InputStream.Files)
                {
                    switch (inputFile.Key)
                    {
                        case MDFiles.CCR:
                            for (int ccr_rec = 0; ccr_rec < inputFile.Value.RowsCount; ccr_rec++)
                            {
                                _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                var ccr = inputFile.Value.Read<RowModelCCR>(ccr_rec).ConvertRow<RowModelCCR>(inputFile.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                                // CCR rows reuse the component groups cached by the CPT pass. A
                                // ComponentID never seen there leaves a null entry, which is
                                // logged and skips the row without clearing errorFree.
                                var groups = mprs_to_csm[ccr.ComponentID];
                                if (groups == null)
                                {
                                    LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} does not contain CPT record with ComponentID={ccr.ComponentID}.", nameof(SplitByContainerGroup));
                                    continue;
                                }
                                foreach (var group in groups.Distinct())
                                {
                                    var group_file_key = group;
                                    if (string.IsNullOrWhiteSpace(group_file_key))
                                        group_file_key = "Balance";
                                    var group_file = targetFiles[group_file_key];
                                    if (group_file == null)
                                        LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={group_file_key}.", nameof(SplitByContainerGroup));

                                    if (group_file.CCR == null)
                                        group_file.CreateFile(MDFiles.CCR);
                                    group_file.CCR.WriteRow(ccr);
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
                            for (int generic_rec = 0; generic_rec < inputFile.Value.RowsCount; generic_rec++)
                            {
                                _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                var row = inputFile.Value.Read<RowModelAny>(generic_rec).ConvertRow<RowModelAny>(inputFile.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                                // The container reference sits in a different field depending on
                                // the file type: "1002" for IMR, "1101" for OCI, and "1006" for
                                // the rest.
                                var csmID = (inputFile.Key == MDFiles.IMR) ? row["1002"] :
                                    (inputFile.Key == MDFiles.OCI) ? row["1101"] :
                                    row["1006"];
                                // The variable group holds a CSM row here, not a group ID. For a
                                // sibling, only the ID is swapped for the trimmed SiblingRefID,
                                // and the groups are then found by scanning CSM values for that
                                // ContainerID.
                                var group = FKValues[_InputStream].CSM[csmID];
                                if (group.SiblingFlag == "Y")
                                {
                                    csmID = group.SiblingRefID.Trim();
                                }
                                // Scanning rather than indexing lets every CSM value with a
                                // matching ContainerID contribute its group, so the row goes to
                                // each distinct group among them. The CSM file itself takes this
                                // path, so each CSM row follows its own container.
                                var groups = FKValues[_InputStream].CSM.Values.Where(csm => csm.ContainerID == csmID).Select(csm => csm.ContainerGroupID);
                                foreach (var grp in groups.Distinct())
                                {
                                    var group_file_key = grp;
                                    if (string.IsNullOrWhiteSpace(group_file_key))
                                        group_file_key = "Balance";
                                    var group_file = targetFiles[group_file_key];
                                    if (group_file == null)
                                        LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={group_file_key}.", nameof(SplitByContainerGroup));
                                    if (group_file.Files[inputFile.Key] == null)
                                        group_file.CreateFile(inputFile.Key);
                                    group_file.Files[inputFile.Key].WriteRow(row);
                                }
                            }
                            break;
                        case MDFiles.MPU:
                        case MDFiles.MCR:
                        case MDFiles.PAR:
                            for (int generic_rec = 0; generic_rec < inputFile.Value.RowsCount; generic_rec++)
                            {
                                _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                var row = inputFile.Value.Read<RowModelAny>(generic_rec).ConvertRow<RowModelAny>(inputFile.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                                // A PAR row goes to the union of its MPU/segment groups and its
                                // component groups.
                                var groups = (inputFile.Key == MDFiles.MCR) ? mpu_to_csm[new MpuPK(row["1003"], row["1002"])] :
                                    (inputFile.Key == MDFiles.MPU) ? mpu_to_csm[new MpuPK(row["1003"], row["1002"])] :
                                    (inputFile.Key == MDFiles.PAR) ? (mpu_to_csm[new MpuPK(row["1003"], row["1002"])] ?? new List<string>()).Concat(mprs_to_csm[row["1004"]] ?? new List<string>()).ToList() :
                                    null;
                                // An empty or unresolved group list is logged. The row then isn't
                                // written to any set.
                                if (groups == null || groups.Count == 0)
                                {
                                    LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)}" + $" cannot split file {inputFile.Key}.", nameof(SplitByContainerGroup));
                                    continue;
                                }
                                // For example, a PAR row whose MPU/segment key maps to ["A"] and
                                // whose component maps to ["A", "B"] yields ["A", "A", "B"], and
                                // Distinct writes it once to A and once to B.
                                foreach (var grp in groups.Distinct())
                                {
                                    var group_file_key = grp;
                                    if (string.IsNullOrWhiteSpace(group_file_key))
                                        group_file_key = "Balance";
                                    var group_file = targetFiles[group_file_key];
                                    if (group_file == null)
                                        LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={group_file_key}.", nameof(SplitByContainerGroup));
                                    if (group_file.Files[inputFile.Key] == null)
                                        group_file.CreateFile(inputFile.Key);
                                    group_file.Files[inputFile.Key].WriteRow(row);

                                }
                            }
                            break;
                        case MDFiles.SEG:
                        case MDFiles.WSR:
                        case MDFiles.MSR:
                            for (int generic_rec = 0; generic_rec < inputFile.Value.RowsCount; generic_rec++)
                            {
                                _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                var row = inputFile.Value.Read<RowModelAny>(generic_rec).ConvertRow<RowModelAny>(inputFile.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                                // All three types read field "1002" as a segment ID and collect
                                // the groups of every CSM value in that segment. A segment whose
                                // containers span groups A and B is written to both sets.
                                var groups = (inputFile.Key == MDFiles.SEG) ? FKValues[_InputStream].CSM.Values.Where(csm => csm.SegmentID == row["1002"]).Select(csm => csm.ContainerGroupID) :
                                    (inputFile.Key == MDFiles.WSR) ? FKValues[_InputStream].CSM.Values.Where(csm => csm.SegmentID == row["1002"]).Select(csm => csm.ContainerGroupID) :
                                    (inputFile.Key == MDFiles.MSR) ? FKValues[_InputStream].CSM.Values.Where(csm => csm.SegmentID == row["1002"]).Select(csm => csm.ContainerGroupID) :
                                    null;
                                // Only SEG rows whose field "1146" is "M" get the value recomputed
                                // per set. All other rows are copied unchanged.
                                var updatePhysicalGrouping = inputFile.Key == MDFiles.SEG && row["1146"] == "M";
                                // updatePhysicalGrouping is fixed before this loop because field
                                // "1146" is overwritten for each set. Testing it inside the loop
                                // would see the previous set's result instead of the input's "M".
                                foreach (var group in groups.Distinct())
                                {
                                    var group_file_key = group;
                                    if (string.IsNullOrWhiteSpace(group_file_key))
                                        group_file_key = "Balance";
                                    var group_file = targetFiles[group_file_key];
                                    if (group_file == null)
                                        LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={group_file_key}.", nameof(SplitByContainerGroup));
                                    if (group_file.Files[inputFile.Key] == null)
                                        group_file.CreateFile(inputFile.Key);
                                    if (updatePhysicalGrouping)
                                    {
                                        // group is still the raw ID at this point, because the
                                        // substitution changes only group_file_key. It therefore
                                        // matches the raw values stored in SplitGroups, including
                                        // blank ones for "Balance".
                                        var groupingPhysicalAnalysis = FKValues[_InputStream].CQT.Values.Where(cqt => cqt.SplitGroups.Contains(group)).Select(cqt => cqt.ContainerGroupPhysGrouping).Distinct().ToArray();
                                        // The SEG value is recomputed per output set from the
                                        // physical-grouping values of the CQT rows assigned to
                                        // that set. When all are "F" the result is "F", when "F"
                                        // is mixed with others it is "M", and when there is no "F"
                                        // it is blank. For example, {"F","M"} gives "M", and {"M"}
                                        // gives " ".
                                        row["1146"] = groupingPhysicalAnalysis.Length == 1 && groupingPhysicalAnalysis[0] == "F" ? "F" : groupingPhysicalAnalysis.Contains("F") ? "M" : " ";
                                    }
                                    group_file.Files[inputFile.Key].WriteRow(row);
                                }
                            }
                            break;
                        case MDFiles.PQT:
                        case MDFiles.SFR:
                        case MDFiles.UPA:
                            // When PBC rows are generated from PDR, UPA rows are left out of every
                            // output set.
                            if (!(options.GeneratePBCFromPDR && inputFile.Key == MDFiles.UPA))
                            {
                                for (int PResultsCCRToSplit_rec = 0; PResultsCCRToSplit_rec < inputFile.Value.RowsCount; PResultsCCRToSplit_rec++)
                                {
                                    _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                    var row = inputFile.Value.Read<RowModelAny>(PResultsCCRToSplit_rec).ConvertRow<RowModelAny>(inputFile.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                                    // PQT and UPA rows reach their container quantity through
                                    // field "1034", and SFR rows through field "1006". Each of
                                    // these rows goes to exactly one set.
                                    var csm = (inputFile.Key == MDFiles.PQT) ? FKValues[_InputStream].CSM[FKValues[_InputStream].CQT[row["1034"]].ContainerID] :
                                        (inputFile.Key == MDFiles.SFR) ? FKValues[_InputStream].CSM[FKValues[_InputStream].CQT[row["1006"]].ContainerID] :
                                        (inputFile.Key == MDFiles.UPA) ? FKValues[_InputStream].CSM[FKValues[_InputStream].CQT[row["1034"]].ContainerID] :
                                        null;
                                    if (csm.SiblingFlag == "Y")
                                        csm = FKValues[_InputStream].CSM[csm.SiblingRefID];

                                    var groups = csm.ContainerGroupID;
                                    // This applies the same PDR-to-PBC index mapping as RMR, so
                                    // SFR keeps pointing at the generated PBC rows.
                                    if (options.GeneratePBCFromPDR && inputFile.Key == MDFiles.SFR)
                                    {
                                        row["1018"] = mapping[row["1018"]].ToString();
                                    }
                                    if (string.IsNullOrWhiteSpace(groups))
                                        groups = "Balance";
                                    var group_file = targetFiles[groups];
                                    if (group_file == null)
                                        LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={groups}.", nameof(SplitByContainerGroup));
                                    if (group_file.Files[inputFile.Key] == null)
                                        group_file.CreateFile(inputFile.Key);
                                    group_file.Files[inputFile.Key].WriteRow(row);
                                }
                            }
                            break;
                        case MDFiles.SFB:
                        case MDFiles.EPD:
                            for (int i = 0; i < inputFile.Value.RowsCount; i++)
                            {
                                _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                var row = inputFile.Value.Read<RowModelAny>(i).ConvertRow<RowModelAny>(inputFile.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                                // SFB rows look up their package group by field "1018" and EPD
                                // rows by field "1002". The stored group was already substituted,
                                // so a blank or null result comes from a key that the PDR/PBC pass
                                // did not record, and that row goes to "Balance".
                                var groups = (inputFile.Key == MDFiles.SFB) ? pdr_to_csm[row["1018"]] :
                                    (inputFile.Key == MDFiles.EPD) ? pdr_to_csm[row["1002"]] :
                                    null;
                                // SFB and EPD references are remapped to the generated PBC
                                // indices. The group has already been read using the original key.
                                if (options.GeneratePBCFromPDR)
                                {
                                    switch (inputFile.Key)
                                    {
                                        case MDFiles.SFB:
                                            row["1018"] = mapping[row["1018"]].ToString();
                                            break;
                                        case MDFiles.EPD:
                                            row["1002"] = mapping[row["1002"]].ToString();
                                            break;
                                    }
                                }
                                if (string.IsNullOrWhiteSpace(groups))
                                    groups = "Balance";
                                var group_file = targetFiles[groups];
                                if (group_file == null)
                                {
                                    LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={groups}.", nameof(SplitByContainerGroup));
                                    continue;
                                }
                                if (group_file.Files[inputFile.Key] == null)
                                    group_file.CreateFile(inputFile.Key);
                                group_file.Files[inputFile.Key].WriteRow(row);
                            }
                            break;
                        case MDFiles.RMS:
                        case MDFiles.RMB:
                            for (int i = 0; i < inputFile.Value.RowsCount; i++)
                            {
                                _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                var row = inputFile.Value.Read<RowModelAny>(i).ConvertRow<RowModelAny>(inputFile.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                                // RMS/RMB inherit the groups that the RMR pass recorded for the
                                // same key.
                                var groups = (inputFile.Key == MDFiles.RMS) ? pqt_to_csm[row["1002"]] :
                                    (inputFile.Key == MDFiles.RMB) ? pqt_to_csm[row["1002"]] :
                                    null;
                                foreach (var group in groups.Distinct())
                                {
                                    var group_file_key = group;
                                    if (string.IsNullOrWhiteSpace(group_file_key))
                                        group_file_key = "Balance";
                                    var group_file = targetFiles[group_file_key];
                                    if (group_file == null)
                                    {
                                        LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerGroupID={group_file_key}.", nameof(SplitByContainerGroup));
                                        continue;
                                    }
                                    if (group_file.Files[inputFile.Key] == null)
                                        group_file.CreateFile(inputFile.Key);
                                    group_file.Files[inputFile.Key].WriteRow(row);
                                }
                            }
                            break;
                        // HDR is rebuilt below, and MPA was already split in its own pass above.
                        case MDFiles.HDR:
                        case MDFiles.MPA:
                            break;
                    }
                }
                #endregion

                #region Add HDR and TLR to new files

                // hdr is the first non-null header in the foreign-key cache. Its JobName and
                // JobNumber feed the customized values written to the trailer of every set.
                var hdr = FKValues[_InputStream].HDR.FirstOrDefault(hdx => hdx != null);

                // ToList takes a snapshot, so sets can be removed from targetFiles inside the loop
                // without changing the collection being enumerated.
                foreach (var file in targetFiles.ToList())
                {
                    //removing output file sets that hold no data files
                    if (file.Value.Files.Count <= 1)
                    {
                        // The stream is disposed and its key removed, so a dropped set gets no
                        // header rows and no longer appears in targetFiles for the caller.
                        file.Value.Dispose();
                        targetFiles.Remove(file.Key);
                        continue;
                    }

                    // Historical sequence numbers count down from the highest HDR sequence number
                    // across all inputs. For example, with a maximum of 5 and three header rows,
                    // the rows get 5, 4 and 3 and the trailer gets 2. When the maximum is below 1,
                    // the countdown starts at 9999. The value is recomputed for each output set,
                    // so every set starts from the same number.
                    var lastSeqNum = FKValues.Values.SelectMany(keys => keys.HDR).Max(hdr3 => hdr3.HistoricalSequenceNum);
                    // lastHDRRow and lastHDRFS record where the trailer template sits. They are
                    // reset for each set, so each set searches the header rows for "C" again.
                    long lastHDRRow = -1;
                    MDFileStream lastHDRFS = null;
                    // Header rows and the trailer are written only when the input has at least one
                    // HDR row. Otherwise the set is kept with no HDR file.
                    if (!(_InputStream.HDR == null || _InputStream.HDR.RowsCount == 0))
                    {
                        if (file.Value.HDR == null)
                            file.Value.CreateFile(MDFiles.HDR);
                        if (lastSeqNum < 1)
                            lastSeqNum = 9999;
                        // The job name is customized only when naming conventions exist, while the
                        // job number always goes through customization. Both are limited to the
                        // field length taken from the HDR row definition.
                        var jobName = _Options.CustomNamingConventions.Count > 0 ? GetCustomizedJobName(hdr.JobName, file.Value.HDR.RowDefinition.FirstOrDefault(rd => rd.Name == "1103").Length, file.Key, hdr.JobNumber, _Options) : hdr.JobName;
                        // GetCustomizedJobName receives the length of the field definition named
                        // "1102" or "1103", the group key file.Key and the original job number, so
                        // the customized values can differ from set to set.
                        var jobNumber = GetCustomizedJobName(hdr.JobNumber, file.Value.HDR.RowDefinition.FirstOrDefault(rd => rd.Name == "1102").Length, file.Key, hdr.JobNumber, _Options);

                        
                        for (long i = 0; _InputStream.HDR != null && i < _InputStream.HDR.RowsCount; i++)
                        {
                            _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                            var fileExRec = _InputStream.HDR.Read<RowModelHDR>(i);
                            // Each row is converted to the output version before its fields are
                            // set, so the sequence number, version and record qualifier assigned
                            // below are not replaced by the conversion.
                            fileExRec = fileExRec.ConvertRow<RowModelHDR>(MDFiles.HDR, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                            // Each copied header row takes the next number in the countdown.
                            fileExRec.HistoricalSequenceNum = lastSeqNum.ToString();
                            lastSeqNum--;
                            // The output version wins when set. Otherwise the input's version is
                            // kept.
                            if (string.IsNullOrWhiteSpace(options.MDVersionOutputFiles))
                            {
                                fileExRec["1101"] = _InputStream.Version;
                            }
                            else
                            {
                                fileExRec["1101"] = options.MDVersionOutputFiles;
                            }
                            // The first HDR row whose field "1148" is "C" becomes the template for
                            // the trailer row. Every copied header row is then forced to "H". When
                            // no row carries "C", lastHDRFS stays null when the trailer is read.
                            if (lastHDRFS == null)
                            {
                                var recQualifier = fileExRec["1148"];
                                if (recQualifier?.ToUpperInvariant() == "C")
                                {
                                    // Only the row index and stream are stored, and the template
                                    // row is read again from that stream later. The forced "H" on
                                    // this written copy therefore doesn't reach the trailer
                                    // template.
                                    lastHDRRow = i;
                                    lastHDRFS = _InputStream;
                                }
                            }
                            fileExRec["1148"] = "H";
                            file.Value.HDR.WriteRow(fileExRec);
                        }
                        // This fallback build string is kept if the assembly version can't be
                        // read. The empty catch stops a version lookup failure from aborting the
                        // split.
                        var buildInfo = "7.1.0.10";
                        try
                        {
                            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
                            if (assembly != null)
                                buildInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(assembly.Location).FileVersion;
                        }
                        catch
                        {
                        }
                        // The trailer starts from the template row, then gets the next sequence
                        // number, the job identifiers, the vendor details and the per-file counts
                        // of this output set.
                        var tlrRec = lastHDRFS.HDR.Read<RowModelHDR>(lastHDRRow);
                        // The template is converted using the cache entry of the stream it came
                        // from. That stream is only ever set to _InputStream above.
                        tlrRec = tlrRec.ConvertRow<RowModelHDR>(MDFiles.HDR, FKValues[lastHDRFS], _InputStream.Version, options.MDVersionOutputFiles);
                        tlrRec.HistoricalSequenceNum = lastSeqNum.ToString();
                        lastSeqNum--;
                        // The customized job number and name replace the template's values only in
                        // the trailer. The copied header rows keep their converted original
                        // values.
                        tlrRec["1102"] = jobNumber;
                        tlrRec["1103"] = jobName;
                        tlrRec["1150"] = "Contoso Mailing Systems Inc.";
                        tlrRec["1155"] = "MDManager .NET";
                        // Fields "1150", "1155", "1151" and "1156" get fixed vendor text, with the
                        // build string found above placed in "1151".
                        tlrRec["1151"] = buildInfo;
                        tlrRec["1156"] = "support@contoso-mailing.example";
                        // This applies the same version rule as the header rows, with the branches
                        // written in reverse order.
                        if (!string.IsNullOrWhiteSpace(options.MDVersionOutputFiles))
                        {
                            tlrRec["1101"] = options.MDVersionOutputFiles;
                        }
                        else
                        {
                            tlrRec["1101"] = _InputStream.Version;
                        }
                        // update records count
                        if (tlrRec["1118"] != null)
                        {
                            // Each count block below follows one pattern. When the trailer has the
                            // count field, it is set to that file type's row count in this set,
                            // with 0 for a file the set never created, and a zero count sets the
                            // paired flag to "N". For example, 12 CPT rows give "12", and no CPT
                            // file gives "0" with flag "N".
                            var recordCount = file.Value.CPT?.RowsCount ?? 0;
                            tlrRec["1118"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1119"] = "N";
                        }
                        if (tlrRec["1181"] != null)
                        {
                            var recordCount = file.Value.CCR?.RowsCount ?? 0;
                            // For a nonzero count, the flag keeps the template's value. Only the
                            // PBC and PDR blocks below change it in that case.
                            tlrRec["1181"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1180"] = "N";
                        }
                        if (tlrRec["1126"] != null)
                        {
                            // The CQT count is the number of rows the CQT pass sent to this set,
                            // one per input CQT row whose container group maps here.
                            var recordCount = file.Value.CQT?.RowsCount ?? 0;
                            tlrRec["1126"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1127"] = "N";
                        }
                        if (tlrRec["1120"] != null)
                        {
                            var recordCount = file.Value.CSM?.RowsCount ?? 0;
                            tlrRec["1120"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1121"] = "N";
                        }
                        if (tlrRec["1188"] != null)
                        {
                            var recordCount = file.Value.EPD?.RowsCount ?? 0;
                            tlrRec["1188"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1189"] = "N";
                        }
                        if (tlrRec["1136"] != null)
                        {
                            var recordCount = file.Value.ICR?.RowsCount ?? 0;
                            tlrRec["1136"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1137"] = "N";
                        }
                        if (tlrRec["1158"] != null)
                        {
                            // The MPA count comes from the separate MPA pass. An account with no
                            // MCR references adds nothing to any set's count.
                            var recordCount = file.Value.MPA?.RowsCount ?? 0;
                            tlrRec["1158"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1159"] = "N";
                        }
                        if (tlrRec["1113"] != null)
                        {
                            var recordCount = file.Value.MPU?.RowsCount ?? 0;
                            tlrRec["1113"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1114"] = "N";
                        }
                        if (tlrRec["1142"] != null)
                        {
                            var recordCount = file.Value.MIR?.RowsCount ?? 0;
                            tlrRec["1142"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1143"] = "N";
                        }
                        if (tlrRec["1144"] != null)
                        {
                            var recordCount = file.Value.MSR?.RowsCount ?? 0;
                            tlrRec["1144"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1145"] = "N";
                        }
                        if (tlrRec["1115"] != null)
                        {
                            var recordCount = file.Value.MCR?.RowsCount ?? 0;
                            tlrRec["1115"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1116"] = "N";
                        }
                        if (tlrRec["1134"] != null)
                        {
                            var recordCount = file.Value.PLR?.RowsCount ?? 0;
                            tlrRec["1134"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1135"] = "N";
                        }
                        if (tlrRec["1128"] != null)
                        {
                            var recordCount = file.Value.PQT?.RowsCount ?? 0;
                            tlrRec["1128"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1129"] = "N";
                        }
                        // For PBC and PDR, a nonzero count whose flag was "N" is changed to "O",
                        // so the flag doesn't claim the file is absent.
                        if (tlrRec["1178"] != null)
                        {
                            // With GeneratePBCFromPDR set, this count equals the number of PDR
                            // rows routed to the set, since each becomes one PBC row.
                            var recordCount = file.Value.PBC?.RowsCount ?? 0;
                            tlrRec["1178"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1179"] = "N";
                            else
                            if (tlrRec["1179"] == "N")
                                tlrRec["1179"] = "O";
                        }
                        if (tlrRec["1138"] != null)
                        {
                            // With GeneratePBCFromPDR set, no PDR rows are copied, so this count
                            // is "0" and the flag becomes "N".
                            var recordCount = file.Value.PDR?.RowsCount ?? 0;
                            tlrRec["1138"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1139"] = "N";
                            else
                            if (tlrRec["1139"] == "N")
                                tlrRec["1139"] = "O";
                        }
                        if (tlrRec["1146"] != null)
                        {
                            var recordCount = file.Value.PAR?.RowsCount ?? 0;
                            tlrRec["1146"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1147"] = "N";
                        }
                        if (tlrRec["1195"] != null)
                        {
                            var recordCount = file.Value.RMB?.RowsCount ?? 0;
                            tlrRec["1195"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1196"] = "N";
                        }
                        if (tlrRec["1190"] != null)
                        {
                            // RMR rows whose field "1003" is not P, B or C were written to no set,
                            // so they appear in no set's count.
                            var recordCount = file.Value.RMR?.RowsCount ?? 0;
                            tlrRec["1190"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1191"] = "N";
                        }
                        if (tlrRec["1193"] != null)
                        {
                            var recordCount = file.Value.RMS?.RowsCount ?? 0;
                            tlrRec["1193"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1194"] = "N";
                        }
                        if (tlrRec["1132"] != null)
                        {
                            var recordCount = file.Value.SNR?.RowsCount ?? 0;
                            tlrRec["1132"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1133"] = "N";
                        }
                        if (tlrRec["1111"] != null)
                        {
                            var recordCount = file.Value.SEG?.RowsCount ?? 0;
                            tlrRec["1111"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1112"] = "N";
                        }
                        if (tlrRec["1140"] != null)
                        {
                            var recordCount = file.Value.SFR?.RowsCount ?? 0;
                            tlrRec["1140"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1141"] = "N";
                        }
                        if (tlrRec["1186"] != null)
                        {
                            var recordCount = file.Value.SFB?.RowsCount ?? 0;
                            tlrRec["1186"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1187"] = "N";
                        }
                        if (tlrRec["1184"] != null)
                        {
                            // With GeneratePBCFromPDR set, no UPA file is created in any set, so
                            // this count is "0" and its flag is "N".
                            var recordCount = file.Value.UPA?.RowsCount ?? 0;
                            tlrRec["1184"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1185"] = "N";
                        }
                        if (tlrRec["1130"] != null)
                        {
                            var recordCount = file.Value.WSR?.RowsCount ?? 0;
                            tlrRec["1130"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1131"] = "N";
                        }
                        if (tlrRec["1170"] != null)
                        {
                            var recordCount = file.Value.IMR?.RowsCount ?? 0;
                            tlrRec["1170"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1171"] = "N";
                        }
                        if (tlrRec["1172"] != null)
                        {
                            var recordCount = file.Value.OCI?.RowsCount ?? 0;
                            tlrRec["1172"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1173"] = "N";
                        }
                        if (tlrRec["1144"] != null)
                        {
                            var recordCount = file.Value.MSR?.RowsCount ?? 0;
                            tlrRec["1144"] = recordCount.ToString();
                            if (recordCount == 0)
                                tlrRec["1145"] = "N";
                        }

                        // The trailer is written after all copied header rows, so it is the last
                        // HDR row in the set.
                        file.Value.HDR.WriteRow(tlrRec);
                    }
                }
                #endregion
            }
            // errorFree is cleared here only for missing MCR references or for no containers. The
            // logged "no target file", "cannot split" and missing CPT errors leave it unchanged.
            return errorFree;
        }
    }
}
