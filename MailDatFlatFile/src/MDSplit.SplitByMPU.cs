/*
 * Splits one input data set into separate output sets, one for each distinct
 * MailPieceUnitID-SegmentID pair in the MPU keys, using the foreign-key indexes that FKValues
 * holds for the input stream. Checks on the CSM and CQT keys can end it early. Otherwise it
 * creates one target stream per pair, reads each input file row by row, converts each row and
 * writes it to every target its keys point to. The passes share maps: CPT fills the component map
 * used by CCR and RMR, PDR/PBC fills the parent map used by RMR, SFB and EPD, and RMR fills the
 * map used by RMS and RMB, so their order matters. Targets with one file or none are then dropped,
 * and each remaining target gets the input headers plus one new header whose record counts match
 * its own files.
 */
using daltebex.CommonX.Enumerations;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MailDatFlatFile.Model;
using MailDatFlatFile.Model.FileModels;
using MailDatFlatFile.Model.ForeignKeys;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Data;


namespace MailDatFlatFile
{
    public partial class MDSplit : MDProcessBase
    {
        /// <summary>
        /// Returns false when any warning or error condition is met, but after the first checks it
        /// keeps going and still writes outputs. targetFiles is filled here, keyed by group ID, and
        /// holds the output sets that survive the final cleanup.
        /// </summary>
        private bool SplitByMPU(bool errorFree, DefaultDictionary<string, MDFileStream> targetFiles, daltebex.DABOX.MailDatCore.MDSplitterOptions options)
        {
            // Only CSM keys with PalletsOnContainer above one are checked; if any of them has a
            // nonzero MEPMaintenance value, the split stops before any target exists, so
            // targetFiles stays empty and the input stream is left open.
            if (FKValues[_InputStream].CSM.Values.Where(cr => cr.PalletsOnContainer > 1).Any(cr => cr.MEPMaintenance != 0))
            {
                this.LogMessageProcessWarning(Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                              " contains multiple MPUs for pallets and cannot be split.", "SplitByMPU");
                errorFree = false;
                return errorFree;
            }

            // Each distinct pair of MailPieceUnitID and non-null SegmentID is grouped by
            // MailPieceUnitID, so this matches a unit that appears with two or more segments.
            // Like the check above, this one marks the result failed and returns; it also
            // disposes the input stream.
            if (FKValues[_InputStream].CQT.Values.Select(cr => new KeyValuePair<string, string>(cr.MailPieceUnitID, cr.SegmentID))
                .Distinct().Where(cr => cr.Value != null)
                .GroupBy(cr => cr.Key)
                .Where(cr => cr.Count() > 1).Any())
            {
                _InputStream.Dispose();
                this.LogMessageProcessWarning(Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                              " contains  multiple MPU's per container. Can't split data set by MPU ID.", "SplitByMPU");
                errorFree = false;
                return errorFree;
            }

            // One output set is created for each distinct unit-segment pair ("MPUID-SEGID") in the
            // MPU keys, so several MPU records sharing the pair share a file.
            List<IGrouping<string, KeyValuePair<string, KeysMPU>>> byMPU = FKValues[_InputStream].MPU.GroupBy(cr => cr.Value.MailPieceUnitID + "-" + cr.Value.SegmentID).ToList();

            // With no MPU keys there is nothing to group by, so the input is copied unchanged into
            // the output folder, recorded as the only output, and the split stops.
            if (byMPU.Count == 0)
            {
                // The path is read before Dispose so the copy uses the input's own location;
                // File.Copy is called with overwrite set to true, so a file of the same name
                // already in the output folder is replaced.
                var originalFilePath = _InputStream.FilePath;
                _InputStream.Dispose();
                var tempMDFile = Path.Combine(_Options.OutputFilesPath, Path.GetFileName(originalFilePath));
                File.Copy(originalFilePath, tempMDFile, true);

                // This case records the copy in OutputFiles directly and adds nothing to
                // targetFiles.
                OutputFiles.Add(tempMDFile);

                this.LogMessageProcessWarning(Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                   " does not contain any entry points. Nothing to split.", "SplitByMPU");
                errorFree = false;
                return errorFree;
            }
            else
            {
                // GroupBy yields each key once, so targetFiles.Add never sees a repeated group ID
                // here; every later lookup by a "unit-segment" string depends on these keys.
                foreach (IGrouping<string, KeyValuePair<string, KeysMPU>> grouping in byMPU)
                {
                    // Keys are built by plain concatenation, so a key of exactly "-" comes from
                    // MPU keys whose MailPieceUnitID and SegmentID are both null or empty; that
                    // set gets the fixed name part "Balance" instead of an empty one.
                    if (grouping.Key == "-")
                    {
                        // The job number comes from the first HDR key whose history status
                        // is "C" (current); FirstOrDefault yields null when there is none.
                        string fileName = BuildOutputFileName("Balance", options.MDSetCommonName,
                            FKValues[_InputStream].HDR.FirstOrDefault(x => x.HeaderCode?.ToUpperInvariant() == "C").JobNumber, options);
                        // Each target starts as a new stream in the temp folder for the requested
                        // output version; files inside it are created later, only when a first row
                        // of that kind is routed to it.
                        targetFiles.Add(grouping.Key, new MDFileStream().InitializeNew(fileName, _TempFolder, options.MDVersionOutputFiles));
                    }
                    else
                    {
                        // The hyphen is removed from the name part, so unit "A1" with segment "S2"
                        // has the key "A1-S2" and the name part "A1S2"; every target gets the same
                        // job number, and only this first argument differs.
                        string fileName =  BuildOutputFileName(grouping.Key.Replace("-", "") ?? "", options.MDSetCommonName,
                                FKValues[_InputStream].HDR.FirstOrDefault(x => x.HeaderCode?.ToUpperInvariant() == "C").JobNumber, options);
                        targetFiles.Add(grouping.Key,
                            new MDFileStream().InitializeNew(fileName, _TempFolder, options.MDVersionOutputFiles));
                    }
                }
            }

            // Maps a ComponentID to the group IDs its MCR keys point at; filled while CPT rows are
            // read and reused for CCR rows and for RMR rows of type "C".
            DefaultDictionary<string, List<string>> cqt2SplitMapDefaultDictionary = new DefaultDictionary<string, List<string>>();
            // Maps a MailerPostageAccountID to its group IDs; it is filled and read only in the
            // MPA loop.
            DefaultDictionary<string, List<string>> mpa2SplitMapDefaultDictionary = new DefaultDictionary<string, List<string>>();
            // Maps the ID in PDR field "1018" or PBC field "1002" to the single group that row was
            // written to; RMR rows of type "P" or "B" and all SFB and EPD rows read it.
            DefaultDictionary<string, string> parent2SplitMapDefaultDictionary = new DefaultDictionary<string, string>();
            // Maps RMR field "1009" to the group list computed for the first RMR row with that
            // value; RMS and RMB rows read it later through their own field "1002".
            DefaultDictionary<string, List<string>> container34Split = new DefaultDictionary<string, List<string>>();

            #region Process

            // The null check in the loop condition skips this pass when the input has no CPT file.
            for (int i = 0; _InputStream.CPT != null && i < _InputStream.CPT.RowsCount; i++)
            {
                // Cancellation is checked once per row in every loop. A cancel request throws
                // OperationCanceledException partway through the split, and targets already
                // written stay as they are.
                _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                RowModelCPT row = _InputStream.CPT.Read<RowModelCPT>(i);
                // Each row is passed through ConvertRow with the input version and
                // options.MDVersionOutputFiles before it is written; every loop below does the
                // same.
                row = row.ConvertRow(MDFiles.CPT, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                // The code treats a null from this map as a component not yet seen. Once a list is
                // stored, even an empty one, later rows with the same ComponentID reuse it and MCR
                // is not queried again.
                List<string> mpuSplitTo = cqt2SplitMapDefaultDictionary[row.ComponentID];

                if (mpuSplitTo == null)
                {
                    var componentID = row.ComponentID;

                    var fk = FKValues[_InputStream].MCR.ByComponentID[componentID];
                    // A component without MCR keys is logged and clears errorFree, but the split
                    // goes on; the empty list stored below means its CPT rows are written to no
                    // target.
                    if (fk == null)
                    {
                        errorFree = false;
                        LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                          " does not contain MCR references for ComponentID=" + componentID + ".", "SplitByMPU");
                    }
                    // Example: MCR keys (U1,S1), (U1,S1) and (U2,S1) for one component give the
                    // list ["U1-S1","U2-S1"], so the CPT row is copied into both of those targets.
                    mpuSplitTo = fk?.Select(mcr => mcr.MailPieceUnitID + "-" + mcr.SegmentID).Distinct().ToList() ?? new List<string>();
                    cqt2SplitMapDefaultDictionary.Add(row.ComponentID, mpuSplitTo);
                }

                // A group ID with no target is logged and skipped; unlike a missing MCR reference,
                // this leaves errorFree unchanged.
                foreach (string groupID in mpuSplitTo.Distinct())
                {
                    MDFileStream targetFile = targetFiles[groupID];
                    if (targetFile == null)
                    {
                        LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                          " - no target file for MPUID-SEGID=" + groupID + ".", "SplitByMPU");
                        continue;
                    }
                    // A target gets a CPT file only when at least one CPT row is routed to it.
                    if (targetFile.CPT == null) { targetFile.CreateFile(MDFiles.CPT); }
                    targetFile.CPT.WriteRow(row);
                }
            }

            for (int i = 0; _InputStream.MPA != null && i < _InputStream.MPA.RowsCount; i++)
            {
                _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                RowModelMPA row = _InputStream.MPA.Read<RowModelMPA>(i);
                row = row.ConvertRow(MDFiles.MPA, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                // This uses the same caching pattern as the CPT loop, keyed by
                // MailerPostageAccountID.
                List<string> mpaSplitTo = mpa2SplitMapDefaultDictionary[row.MailerPostageAccountID];
                if (mpaSplitTo == null)
                {
                    var key = row.MailerPostageAccountID;

                    // An account can be named in an MCR key as the primary, additional-postage or
                    // adjustment account. The three indexes are merged, and an index with no entry
                    // for the account adds no keys, so an account used by several units is written
                    // to each of their groups.
                    var fk = (FKValues[_InputStream].MCR.ByPrimaryMPAID[key] ?? new List<RowModelMCR>()).Concat(
                        (FKValues[_InputStream].MCR.ByAdditionalPostageMPAID[key] ?? new List<RowModelMCR>())).Concat(
                        (FKValues[_InputStream].MCR.ByPostageAdjustmentMPAID[key] ?? new List<RowModelMCR>()));

                    if (fk == null)
                    {
                        errorFree = false;
                        LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                          " does not contain MCR references for ComponentID=" + key + ".", "SplitByMPU");
                    }

                    // Distinct keeps each group once when several MCR keys, from one index or from
                    // different ones, point at the same unit-segment pair.
                    mpaSplitTo = fk.Select(cr => cr.MailPieceUnitID + "-" + cr.SegmentID).Distinct().ToList();
                    mpa2SplitMapDefaultDictionary.Add(row.MailerPostageAccountID, mpaSplitTo);
                }
                foreach (string groupID in mpaSplitTo.Distinct())
                {
                    MDFileStream targetFile = targetFiles[groupID];
                    if (targetFile == null)
                    {
                        LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                          " - no target file for MPUID-SEGID=" + groupID + ".", "SplitByMPU");
                        continue;
                    }
                    if (targetFile.MPA == null) { targetFile.CreateFile(MDFiles.MPA); }
                    targetFile.MPA.WriteRow(row);
                }
            }
            // Links a PDR field "1018" value to the index of that PDR row, which also becomes the
            // generated PBC unique ID. It stays empty unless GeneratePBCFromPDR is set, and the
            // rewrites in the RMR, SFR, SFB and EPD passes read it.
            Dictionary<string, int> pbcMap = new Dictionary<string, int>();
            // Only PDR and PBC files are read here. This pass runs before RMR, SFB and EPD because
            // those rows find their group through the parent map filled here.
            foreach (var file in _InputStream.Files.Where(cr => (cr.Key == MDFiles.PDR) || (cr.Key == MDFiles.PBC)))
            {
                for (int i = 0; i < file.Value.RowsCount; i++)
                {
                    _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                    // Rows are read as RowModelAny and accessed by field code, since PDR and PBC
                    // rows share this loop.
                    RowModelAny row = file.Value.Read<RowModelAny>(i);
                    row = row.ConvertRow(file.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                    string groupID;

                    switch (file.Key)
                    {
                        case MDFiles.PDR:
                            // Both file kinds find their group the same way: the CQT key named by
                            // field "1034" gives the unit, and the segment comes from the CSM key
                            // of that CQT key's container, not from the CQT key itself.
                            groupID = FKValues[_InputStream].CQT[row["1034"]].MailPieceUnitID + "-" +
                                      FKValues[_InputStream].CSM[
                                             FKValues[_InputStream].CQT[row["1034"]].ContainerID].SegmentID;
                            break;
                        case MDFiles.PBC:
                            groupID = FKValues[_InputStream].CQT[row["1034"]].MailPieceUnitID + "-" +
                                      FKValues[_InputStream].CSM[
                                              FKValues[_InputStream].CQT[row["1034"]].ContainerID].SegmentID;
                            break;
                        default:
                            groupID = null;
                            break;
                    }

                    // When no target exists the row is logged and skipped, so its ID never enters
                    // the parent map and later child rows that name it find no group.
                    MDFileStream targetFile = targetFiles[groupID];
                    if (targetFile == null)
                    {
                        LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                          " - no target file for ContainerGroupID=" + groupID + ".", "SplitByMPU");
                        continue;
                    }
                    switch (file.Key)
                    {
                        case MDFiles.PDR:
                            // The parent map keeps one group per parent ID: PDR rows are keyed by
                            // field "1018", PBC rows by field "1002".
                            parent2SplitMapDefaultDictionary.Add(row["1018"], groupID);
                            break;
                        case MDFiles.PBC:
                            parent2SplitMapDefaultDictionary.Add(row["1002"], groupID);
                            break;
                    }

                    // With the option on, each PDR row is replaced by a generated PBC row and the
                    // PDR row itself is not written; rows from an input PBC file still take the
                    // else branch and are copied as they are.
                    if (options.GeneratePBCFromPDR && file.Key == MDFiles.PDR)
                    {
                        // Dictionary.Add throws on a repeated key, so PDR field "1018" values must
                        // be unique while this option is on.
                        pbcMap.Add(row["1018"], i);
                        RowModelPBC pbcRow = new RowModelPBC();
                        pbcRow.Initialize();
                        pbcRow.JobID = row["1001"];
                        pbcRow.PackageID = row["1012"];
                        // The unique ID is the PDR row index i, so the first PDR row becomes PBC
                        // "0", the second "1", and so on; pbcMap holds the same index for the ID
                        // rewrites later on.
                        pbcRow.PBCUniqueID = i.ToString();
                        // ContainerQuantityID, JobID and PackageID come from PDR fields "1034",
                        // "1001" and "1012"; the other fields of the new row keep what Initialize
                        // set, apart from the few assigned below.
                        pbcRow.ContainerQuantityID = row["1034"];
                        pbcRow["1122"] = row["1122"];
                        pbcRow["1117"] = row["1117"];
                        pbcRow["2000"] = row["2000"];
                        pbcRow["9999"] = "#";
                        pbcRow["LineDelimiter"] = "\r\n";
                        if (targetFile.PBC == null) { targetFile.CreateFile(MDFiles.PBC); }
                        targetFile.PBC.WriteRow(pbcRow);
                    }
                    else
                    {
                        // An input PDR or PBC row is written to a file of its own kind in the
                        // target.
                        if (targetFile.Files[file.Key] == null) { targetFile.CreateFile(file.Key); }
                        targetFile.Files[file.Key].WriteRow(row);
                    }
                }
            }
            // Each RMR row is routed by the type in field "1003": "P" and "B" use the parent map,
            // "C" uses the component map, and any other type gets an empty list and goes to no
            // target.
            for (int i = 0; _InputStream.RMR != null && (i < _InputStream.RMR.RowsCount); i++)
            {
                _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                RowModelAny row = _InputStream.RMR.Read<RowModelAny>(i);
                row = row.ConvertRow(MDFiles.RMR, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                List<string> splitTo;
                switch (row["1003"].ToUpperInvariant())
                {
                    case "P":
                        // A parent lookup gives a one-item list, so a "P" or "B" row goes to at
                        // most one target.
                        splitTo = new List<string> { parent2SplitMapDefaultDictionary[row["1002"]] };
                        break;
                    case "B":
                        splitTo = new List<string> { parent2SplitMapDefaultDictionary[row["1002"]] };
                        break;
                    case "C":
                        // For type "C" the ID in field "1002" is looked up among the components
                        // seen in the CPT loop; an unknown ID gives an empty list.
                        splitTo = cqt2SplitMapDefaultDictionary[row["1002"]] ?? new List<string>();
                        break;
                    default:
                        splitTo = new List<string>();
                        break;
                }

                // Only the first RMR row with a given field "1009" value sets this entry, so later
                // rows with that value do not change where RMS and RMB rows go.
                if (!container34Split.ContainsKey(row["1009"]))
                {
                    container34Split.Add(row["1009"], splitTo);
                }

                // The rewrite comes after splitTo and the container entry are set, because both
                // lookups need the original PDR ID. Example: a "P" row naming PDR "A7", which was
                // PDR row 4, leaves as type "B" with ID "4". The pbcMap indexer throws when the ID
                // was not among the PDR rows.
                if (row["1003"].ToUpperInvariant() == "P" && options.GeneratePBCFromPDR)
                {
                    row["1003"] = "B";
                    row["1002"] = pbcMap[row["1002"]].ToString();
                }

                foreach (string groupID in splitTo.Distinct())
                {
                    MDFileStream targetFile = targetFiles[groupID];
                    if (targetFile == null)
                    {
                        LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                          " - no target file for ContainerGroupID=" + groupID + ".", "SplitByMPU");
                        continue;
                    }
                    if (targetFile.Files[MDFiles.RMR] == null) { targetFile.CreateFile(MDFiles.RMR); }
                    targetFile.Files[MDFiles.RMR].WriteRow(row);
                }
            }
            #region CQT

            // This loop reads _InputStream.CQT with no null check, so the input must contain a CQT
            // file.
            for (int i = 0; i < _InputStream.CQT.RowsCount; i++)
            {
                _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                RowModelCQT cqtRow = _InputStream.CQT.Read<RowModelCQT>(i);
                cqtRow = cqtRow.ConvertRow(MDFiles.CQT, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                // A CQT row goes to every group that has any CQT key in the same container (field
                // "1006"), so a container shared by two units appears in both of their sets.
                string csmID = cqtRow["1006"];
                // Example: container C9 with CQT keys for U1-S1 and U2-S1 sends each of its CQT
                // rows to both targets; the list is rebuilt by scanning all CQT keys for each row.
                foreach (string groupID in (from cr in FKValues[_InputStream].CQT.Values
                                            where cr.ContainerID == csmID
                                            select cr.MailPieceUnitID + "-" + cr.SegmentID).ToList().Distinct())
                {
                    // The group is added to the key's SplitGroups before the target check, so
                    // SplitGroups lists every group found for the container even when a target is
                    // missing.
                    FKValues[_InputStream].CQT[cqtRow.ContainerQuantityID].SplitGroups.Add(groupID);
                    MDFileStream targetFile = targetFiles[groupID];
                    if (targetFile == null)
                    {
                        LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                          " - no target file for MPU-SEG=" + groupID + ".", "SplitByMPU");
                        continue;
                    }
                    if (targetFile.Files[MDFiles.CQT] == null) { targetFile.CreateFile(MDFiles.CQT); }
                    targetFile.Files[MDFiles.CQT].WriteRow(cqtRow);
                }

            }

            #endregion

            // The remaining files are handled in the order _InputStream.Files yields them. CPT,
            // CQT, PDR, PBC and RMR match no case because the passes above wrote them, and HDR and
            // MPA are skipped explicitly.
            foreach (var file in _InputStream.Files)
            {
                switch (file.Key)
                {
                    case MDFiles.CCR:
                        for (int i = 0; i < file.Value.RowsCount; i++)
                        {
                            _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                            RowModelCCR row = file.Value.Read<RowModelCCR>(i);
                            row = row.ConvertRow(file.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                            // CCR depends on the CPT loop having filled the component map; a null
                            // here means no CPT row had this ComponentID, so the row is logged and
                            // dropped without changing errorFree.
                            List<string> splitTo = cqt2SplitMapDefaultDictionary[row.ComponentID];
                            if (splitTo == null)
                            {
                                LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                                  " does not contain CPT record with ComponentID=" + row.ComponentID + ".", "SplitByMPU");
                                continue;
                            }
                            foreach (string groupID in splitTo.Distinct())
                            {
                                MDFileStream targetFile = targetFiles[groupID];
                                if (targetFile == null)
                                {
                                    LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                                      " - no target file for ContainerGroupID=" + groupID + ".", "SplitByMPU");
                                    continue;
                                }
                                if (targetFile.CCR == null) { targetFile.CreateFile(MDFiles.CCR); }
                                targetFile.CCR.WriteRow(row);
                            }
                        }
                        break;
                    case MDFiles.CSM:
                    case MDFiles.ICR:
                    case MDFiles.IMR:
                    case MDFiles.OCI:
                    case MDFiles.MIR:
                    case MDFiles.SNR:
                    case MDFiles.PLR:
                        for (int i = 0; i < file.Value.RowsCount; i++)
                        {
                            _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                            RowModelAny row = file.Value.Read<RowModelAny>(i);
                            row = row.ConvertRow(file.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                            string csmID;
                            switch (file.Key)
                            {
                                case MDFiles.IMR:
                                    csmID = row["1002"];
                                    break;
                                case MDFiles.OCI:
                                    csmID = row["1101"];
                                    break;
                                case MDFiles.CQT:
                                    csmID = row["1006"];
                                    break;
                                case MDFiles.CSM:
                                    csmID = row["1006"];
                                    break;
                                case MDFiles.MIR:
                                    csmID = row["1006"];
                                    break;
                                case MDFiles.ICR:
                                    csmID = row["1006"];
                                    break;
                                case MDFiles.SNR:
                                    csmID = row["1006"];
                                    break;
                                case MDFiles.PLR:
                                    csmID = row["1006"];
                                    break;
                                default:
                                    csmID = null;
                                    break;
                            }
                            // For these files the row is sent to every group that has a CQT entry
                            // in the container named by the row. IMR uses field "1002", OCI uses
                            // field "1101", and the others use field "1006".
                            foreach (string groupID in (from cr in FKValues[_InputStream].CSM.Values.Where(cr => cr.Id == csmID)
                                                        from z in FKValues[_InputStream].CQT.Values
                                                        where cr.Id == z.ContainerID
                                                        select z.MailPieceUnitID + "-" + z.SegmentID).ToList().Distinct())
                            {
                                MDFileStream targetFile = targetFiles[groupID];
                                if (targetFile == null)
                                {
                                    LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                                      " - no target file for MPU-SEG=" + groupID + ".", "SplitByMPU");
                                    continue;
                                }
                                if (targetFile.Files[file.Key] == null) { targetFile.CreateFile(file.Key); }
                                targetFile.Files[file.Key].WriteRow(row);
                            }
                        }
                        break;
                    case MDFiles.MPU:
                    case MDFiles.MCR:
                    case MDFiles.PAR:
                        for (int i = 0; i < file.Value.RowsCount; i++)
                        {
                            _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                            RowModelAny row = file.Value.Read<RowModelAny>(i);
                            row = row.ConvertRow(file.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                            string groupID;
                            switch (file.Key)
                            {
                                case MDFiles.MCR:
                                    // MPU, MCR and PAR rows map to one group each by joining
                                    // fields "1003" and "1002" with a hyphen; the result must
                                    // match a "unit-segment" target key exactly, or the row is
                                    // logged and dropped.
                                    groupID = row["1003"] + "-" + row["1002"];
                                    break;
                                case MDFiles.MPU:
                                    groupID = row["1003"] + "-" + row["1002"];
                                    break;
                                case MDFiles.PAR:
                                    groupID = row["1003"] + "-" + row["1002"];
                                    break;
                                default:
                                    groupID = null;
                                    break;
                            }

                            MDFileStream targetFile = targetFiles[groupID];
                            if (targetFile == null)
                            {
                                LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                                  " - no target file for ContainerGroupID=" + groupID + ".", "SplitByMPU");
                                continue;
                            }
                            if (targetFile.Files[file.Key] == null) { targetFile.CreateFile(file.Key); }
                            targetFile.Files[file.Key].WriteRow(row);
                        }
                        break;
                    case MDFiles.SEG:
                    case MDFiles.WSR:
                    case MDFiles.MSR:
                        for (int i = 0; i < file.Value.RowsCount; i++)
                        {
                            _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                            RowModelAny row = file.Value.Read<RowModelAny>(i);
                            row = row.ConvertRow(file.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                            IEnumerable<string> splitTo;
                            switch (file.Key)
                            {
                                case MDFiles.SEG:
                                    // SEG, WSR and MSR rows go to every unit-segment pair of
                                    // the segment the row names.
                                    splitTo = FKValues[_InputStream].MPU.Values.Where(cr => cr.SegmentID == row["1002"]).Select(cr => cr.MailPieceUnitID + "-" + cr.SegmentID);
                                    break;
                                case MDFiles.WSR:
                                    splitTo = FKValues[_InputStream].MPU.Values.Where(cr => cr.SegmentID == row["1002"]).Select(cr => cr.MailPieceUnitID + "-" + cr.SegmentID);
                                    break;
                                case MDFiles.MSR:
                                    splitTo = FKValues[_InputStream].MPU.Values.Where(cr => cr.SegmentID == row["1002"]).Select(cr => cr.MailPieceUnitID + "-" + cr.SegmentID);
                                    break;
                                default:
                                    splitTo = null;
                                    break;
                            }
                            // The security code is recomputed only for SEG rows whose field "1146"
                            // is "M"; other SEG rows and all WSR and MSR rows keep their value.
                            // The flag is set once per row, before the field is changed.
                            bool CheckForSecurityCode = file.Key == MDFiles.SEG && row["1146"] == "M";
                            foreach (string groupID in splitTo.Distinct())
                            {
                                MDFileStream targetFile = targetFiles[groupID];
                                if (targetFile == null)
                                {
                                    LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                                      " - no target file for MPU-SEG=" + groupID + ".", "SplitByMPU");
                                    continue;
                                }
                                if (targetFile.Files[file.Key] == null) { targetFile.CreateFile(file.Key); }
                                if (CheckForSecurityCode)
                                {
                                    // For each target, the distinct non-empty
                                    // QuantityClassificationSecurityCode values of the CQT keys in
                                    // that group are collected.
                                    List<string> x = (from z in FKValues[_InputStream].CQT.Values where z.MailPieceUnitID + "-" + z.SegmentID == groupID && z.QuantityClassificationSecurityCode != "" select z.QuantityClassificationSecurityCode).Distinct().ToList();
                                    // Example: codes {"F"} give "F", {"F","X"} give "M", and {"X"}
                                    // or no codes give a single space. The same row object is
                                    // changed and written once per target, so each target gets its
                                    // own value.
                                    row["1146"] = x.Count == 1 && x[0] == "F" ? "F" : x.Contains("F") ? "M" : " ";
                                }
                                targetFile.Files[file.Key].WriteRow(row);
                            }
                        }
                        break;
                    case MDFiles.SFR:
                    case MDFiles.PQT:
                    case MDFiles.UPA:
                        for (int i = 0; i < file.Value.RowsCount; i++)
                        {
                            _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                            RowModelAny row = file.Value.Read<RowModelAny>(i);
                            // With GeneratePBCFromPDR set, UPA rows are dropped entirely; the
                            // check comes before ConvertRow, so skipped rows are never converted.
                            if (file.Key == MDFiles.UPA && options.GeneratePBCFromPDR) { continue; }
                            row = row.ConvertRow(file.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                            KeysCQT cqt;
                            switch (file.Key)
                            {
                                case MDFiles.PQT:
                                    // PQT and UPA rows name their CQT key in field "1034", SFR
                                    // rows in field "1006".
                                    cqt = FKValues[_InputStream].CQT[row["1034"]];
                                    break;
                                case MDFiles.SFR:
                                    cqt = FKValues[_InputStream].CQT[row["1006"]];
                                    break;
                                case MDFiles.UPA:
                                    cqt = FKValues[_InputStream].CQT[row["1034"]];
                                    break;
                                default:
                                    cqt = null;
                                    break;
                            }
                            // SFR field "1018" is rewritten to the generated PBC index, so every
                            // such value must be present in pbcMap.
                            if (options.GeneratePBCFromPDR && file.Key == MDFiles.SFR)
                            {
                                row["1018"] = pbcMap[row["1018"]].ToString();
                            }
                            // As with PDR, the unit comes from the CQT key and the segment from
                            // its container's CSM key; each row goes to at most one target.
                            string groupID = cqt.MailPieceUnitID + "-" + FKValues[_InputStream].CSM[cqt.ContainerID].SegmentID;

                            MDFileStream targetFile = targetFiles[groupID];
                            if (targetFile == null)
                            {
                                LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                                  " - no target file for MPU-SEG=" + groupID + ".", "SplitByMPU");
                                continue;
                            }
                            if (targetFile.Files[file.Key] == null) { targetFile.CreateFile(file.Key); }
                            targetFile.Files[file.Key].WriteRow(row);
                        }
                        break;
                    case MDFiles.SFB:
                    case MDFiles.EPD:
                        for (int i = 0; i < file.Value.RowsCount; i++)
                        {
                            _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                            RowModelAny row = file.Value.Read<RowModelAny>(i);
                            row = row.ConvertRow(file.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                            string parentID;
                            switch (file.Key)
                            {
                                case MDFiles.SFB:
                                    parentID = row["1018"];
                                    break;
                                case MDFiles.EPD:
                                    parentID = row["1002"];
                                    break;
                                default:
                                    parentID = null;
                                    break;
                            }

                            // The group is looked up with the original parent ID, before the
                            // optional rewrite below puts the PBC index into field "1018" or
                            // "1002"; swapping these steps would look up an index instead of a PDR
                            // ID.
                            string groupID = parent2SplitMapDefaultDictionary[parentID];
                            if (options.GeneratePBCFromPDR)
                            {
                                switch (file.Key)
                                {
                                    case MDFiles.SFB:
                                        row["1018"] = pbcMap[row["1018"]].ToString();
                                        break;
                                    case MDFiles.EPD:
                                        row["1002"] = pbcMap[row["1002"]].ToString();
                                        break;
                                }
                            }

                            MDFileStream targetFile = targetFiles[groupID];
                            if (targetFile == null)
                            {
                                LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                                  " - no target file for ContainerGroupID=" + groupID + ".", "SplitByMPU");
                                continue;
                            }
                            if (targetFile.Files[file.Key] == null) { targetFile.CreateFile(file.Key); }
                            targetFile.Files[file.Key].WriteRow(row);
                        }
                        break;
                    case MDFiles.RMS:
                    case MDFiles.RMB:
                        for (int i = 0; i < file.Value.RowsCount; i++)
                        {
                            _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                            RowModelAny row = file.Value.Read<RowModelAny>(i);
                            row = row.ConvertRow(file.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                            List<string> splitTo;
                            switch (file.Key)
                            {
                                case MDFiles.RMS:
                                    // RMS and RMB rows take the group list of the first RMR row
                                    // whose field "1009" equals their field "1002", which is why
                                    // the RMR pass must run earlier.
                                    splitTo = container34Split[row["1002"]];
                                    break;
                                case MDFiles.RMB:
                                    splitTo = container34Split[row["1002"]];
                                    break;
                                default:
                                    splitTo = null;
                                    break;
                            }

                            foreach (string groupID in splitTo.Distinct())
                            {
                                MDFileStream targetFile = targetFiles[groupID];
                                if (targetFile == null)
                                {
                                    LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                                      " - no target file for MPU-SEG=" + groupID + ".", "SplitByMPU");
                                    continue;
                                }
                                if (targetFile.Files[file.Key] == null) { targetFile.CreateFile(file.Key); }
                                targetFile.Files[file.Key].WriteRow(row);
                            }
                        }
                        break;
                    case MDFiles.HDR:
                    case MDFiles.MPA:
                        break;
                }
            }

            // The current header row ("C") supplies the job name and job number
            // used for every target.
            KeysHDR hdr = FKValues[_InputStream].HDR.FirstOrDefault(cr => cr.HeaderCode?.ToUpperInvariant() == "C");

            // ToList takes a snapshot, so targets can be removed from targetFiles during the loop.
            foreach (KeyValuePair<string, MDFileStream> target in targetFiles.ToList())
            {
                // A target whose Files collection has one entry or none is disposed and removed,
                // so targetFiles ends up holding only the sets that received at least two kinds of
                // file.
                if (target.Value.Files.Count <= 1)
                {
                    target.Value.Dispose();
                    targetFiles.Remove(target.Key);
                    continue;
                }

                // The start value is the highest HistoricalSequenceNum over the HDR keys of every
                // stream in FKValues. It is recomputed for each target, so every target numbers
                // from the same value, and Max throws if there are no HDR keys at all.
                long seqNumber = FKValues.Values.SelectMany(cr => cr.HDR).Max(cr => cr.HistoricalSequenceNum);
                long hdrPointerNumber = -1;
                MDFileStream hdrSource = null;

                if (_InputStream.HDR != null && _InputStream.HDR.RowsCount != 0)
                {
                    // Header output happens only when the input has HDR rows; otherwise the target
                    // keeps no header at all.
                    if (target.Value.HDR == null) { target.Value.CreateFile(MDFiles.HDR); }

                    // Example: a maximum of 3 with two input HDR rows gives the copied rows 3 and
                    // 2 and the new header 1; a maximum below 1 starts the count at 9999 instead.
                    if (seqNumber < 1) { seqNumber = 9999; }
                    // The job name goes through GetCustomizedJobName only when custom naming
                    // conventions exist, while the job number always does. Both get the target key
                    // and the length of their HDR field ("1103" for the name, "1102" for the
                    // number) from the output row definition, and both read hdr, so a current
                    // header key must exist.
                    string jobName = _Options.CustomNamingConventions.Count > 0 ? GetCustomizedJobName(hdr.JobName,
                        target.Value.HDR.RowDefinition.FirstOrDefault(cr => cr.Name == "1103")
                            .Length, target.Key, hdr.JobNumber, _Options) : hdr.JobName;
                    string jobNumber = GetCustomizedJobName(hdr.JobNumber,
                        target.Value.HDR.RowDefinition.FirstOrDefault(cr => cr.Name == "1102")
                            .Length, target.Key, hdr.JobNumber, _Options);

                    // Every input HDR row is copied into each target in order, with a descending
                    // sequence number.
                    for (long hdrPointer = 0;
                         _InputStream.HDR != null && hdrPointer < _InputStream.HDR.RowsCount;
                         hdrPointer++)
                    {
                        _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                        RowModelHDR row = _InputStream.HDR.Read<RowModelHDR>(hdrPointer);
                        row = row.ConvertRow(MDFiles.HDR, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                        row.HistoricalSequenceNum = seqNumber.ToString();
                        seqNumber--;

                        if (!String.IsNullOrWhiteSpace(options.MDVersionOutputFiles))
                        {
                            // Field "1101" takes the requested output version when one is given,
                            // otherwise the input stream's version.
                            row["1101"] = options.MDVersionOutputFiles;
                        }
                        else
                        {
                            row["1101"] = _InputStream.Version;
                        }
                        // The first row whose field "1148" is "C" is remembered as the source of
                        // the new header; after this check every copied row gets "H" in that
                        // field.
                        if (hdrSource == null)
                        {
                            if (row["1148"]?.ToUpperInvariant() == "C")
                            {
                                hdrPointerNumber = hdrPointer;
                                hdrSource = _InputStream;
                            }
                        }
                        row["1148"] = "H";
                        target.Value.HDR.WriteRow(row);
                    }

                    string dllVersion = "7.1.0.10";
                    // The version written to field "1151" is the file version of the executing
                    // assembly; any exception while reading it is swallowed and the default
                    // literal above is kept.
                    try
                    {
                        var assembly = System.Reflection.Assembly.GetExecutingAssembly();
                        if (assembly != null)
                        {
                            dllVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(assembly.Location)
                                .FileVersion;
                        }
                    }
                    catch
                    {
                        // ignored
                    }

                    // The remembered row is read again and converted, then gets the next lower
                    // sequence number, the lowest in this target. This needs some input HDR row
                    // with "C" in field "1148", or hdrSource stays null.
                    var splitRow = hdrSource.HDR.Read<RowModelHDR>(hdrPointerNumber);
                    splitRow = splitRow.ConvertRow(MDFiles.HDR, FKValues[hdrSource], _InputStream.Version, options.MDVersionOutputFiles);
                    splitRow.HistoricalSequenceNum = seqNumber.ToString();
                    seqNumber--;

                    // Job number and name are the customized values from above; fields "1150",
                    // "1155", "1151" and "1156" are overwritten with fixed text and the assembly
                    // version.
                    splitRow["1102"] = jobNumber;
                    splitRow["1103"] = jobName;
                    splitRow["1150"] = "Sample Vendor Co.";
                    splitRow["1155"] = "MDManager .NET";
                    splitRow["1151"] = dllVersion;
                    splitRow["1156"] = "support@vendor.example";

                    if (!String.IsNullOrWhiteSpace(options.MDVersionOutputFiles))
                    {
                        splitRow["1101"] = options.MDVersionOutputFiles;
                    }
                    else
                    {
                        splitRow["1101"] = _InputStream.Version;
                    }

                    // Each count field below is set only when the row already has it (non-null).
                    // It gets the number of rows the target holds in the matching file, counted
                    // after all routing is done, and a zero count sets the paired field to "N".
                    // Example: 12 CPT rows give "12" in "1118"; none gives "0" and "N" in "1119".
                    if (splitRow["1118"] != null)
                    {
                        int rowsCount = target.Value.CPT?.RowsCount ?? 0;
                        splitRow["1118"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1119"] = "N"; }
                    }

                    if (splitRow["1181"] != null)
                    {
                        int rowsCount = target.Value.CCR?.RowsCount ?? 0;
                        splitRow["1181"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1180"] = "N"; }
                    }

                    if (splitRow["1126"] != null)
                    {
                        int rowsCount = target.Value.CQT?.RowsCount ?? 0;
                        splitRow["1126"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1127"] = "N"; }
                    }

                    if (splitRow["1120"] != null)
                    {
                        int rowsCount = target.Value.CSM?.RowsCount ?? 0;
                        splitRow["1120"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1121"] = "N"; }
                    }

                    if (splitRow["1188"] != null)
                    {
                        int rowsCount = target.Value.EPD?.RowsCount ?? 0;
                        splitRow["1188"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1189"] = "N"; }
                    }

                    if (splitRow["1136"] != null)
                    {
                        int rowsCount = target.Value.ICR?.RowsCount ?? 0;
                        splitRow["1136"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1137"] = "N"; }
                    }

                    if (splitRow["1158"] != null)
                    {
                        // MPA rows were written in the early MPA loop, so this count covers every
                        // account routed to the target.
                        int rowsCount = target.Value.MPA?.RowsCount ?? 0;
                        splitRow["1158"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1159"] = "N"; }
                    }

                    if (splitRow["1113"] != null)
                    {
                        int rowsCount = target.Value.MPU?.RowsCount ?? 0;
                        splitRow["1113"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1114"] = "N"; }
                    }

                    if (splitRow["1142"] != null)
                    {
                        int rowsCount = target.Value.MIR?.RowsCount ?? 0;
                        splitRow["1142"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1143"] = "N"; }
                    }

                    if (splitRow["1144"] != null)
                    {
                        int rowsCount = target.Value.MSR?.RowsCount ?? 0;
                        splitRow["1144"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1145"] = "N"; }
                    }

                    if (splitRow["1115"] != null)
                    {
                        int rowsCount = target.Value.MCR?.RowsCount ?? 0;
                        splitRow["1115"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1116"] = "N"; }
                    }

                    if (splitRow["1134"] != null)
                    {
                        int rowsCount = target.Value.PLR?.RowsCount ?? 0;
                        splitRow["1134"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1135"] = "N"; }
                    }

                    if (splitRow["1128"] != null)
                    {
                        int rowsCount = target.Value.PQT?.RowsCount ?? 0;
                        splitRow["1128"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1129"] = "N"; }
                    }

                    if (splitRow["1178"] != null)
                    {
                        // For PBC and PDR a nonzero count also changes an "N" in the paired field
                        // to "O"; other values stay. With GeneratePBCFromPDR set, the generated
                        // rows count as PBC rows, and converted PDR rows are not counted as PDR.
                        int rowsCount = target.Value.PBC?.RowsCount ?? 0;
                        splitRow["1178"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1179"] = "N"; }
                        else if (splitRow["1179"] == "N") { splitRow["1179"] = "O"; }
                    }

                    if (splitRow["1138"] != null)
                    {
                        int rowsCount = target.Value.PDR?.RowsCount ?? 0;
                        splitRow["1138"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1139"] = "N"; }
                        else if (splitRow["1139"] == "N") { splitRow["1139"] = "O"; }
                    }

                    if (splitRow["1146"] != null)
                    {
                        int rowsCount = target.Value.PAR?.RowsCount ?? 0;
                        splitRow["1146"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1147"] = "N"; }
                    }

                    if (splitRow["1195"] != null)
                    {
                        int rowsCount = target.Value.RMB?.RowsCount ?? 0;
                        splitRow["1195"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1196"] = "N"; }
                    }

                    if (splitRow["1190"] != null)
                    {
                        int rowsCount = target.Value.RMR?.RowsCount ?? 0;
                        splitRow["1190"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1191"] = "N"; }
                    }

                    if (splitRow["1193"] != null)
                    {
                        int rowsCount = target.Value.RMS?.RowsCount ?? 0;
                        splitRow["1193"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1194"] = "N"; }
                    }

                    if (splitRow["1132"] != null)
                    {
                        int rowsCount = target.Value.SNR?.RowsCount ?? 0;
                        splitRow["1132"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1133"] = "N"; }
                    }

                    if (splitRow["1111"] != null)
                    {
                        int rowsCount = target.Value.SEG?.RowsCount ?? 0;
                        splitRow["1111"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1112"] = "N"; }
                    }

                    if (splitRow["1140"] != null)
                    {
                        int rowsCount = target.Value.SFR?.RowsCount ?? 0;
                        splitRow["1140"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1141"] = "N"; }
                    }

                    if (splitRow["1186"] != null)
                    {
                        int rowsCount = target.Value.SFB?.RowsCount ?? 0;
                        splitRow["1186"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1187"] = "N"; }
                    }

                    if (splitRow["1184"] != null)
                    {
                        int rowsCount = target.Value.UPA?.RowsCount ?? 0;
                        splitRow["1184"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1185"] = "N"; }
                    }

                    if (splitRow["1130"] != null)
                    {
                        int rowsCount = target.Value.WSR?.RowsCount ?? 0;
                        splitRow["1130"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1131"] = "N"; }
                    }

                    if (splitRow["1170"] != null)
                    {
                        int rowsCount = target.Value.IMR?.RowsCount ?? 0;
                        splitRow["1170"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1171"] = "N"; }
                    }

                    if (splitRow["1172"] != null)
                    {
                        int rowsCount = target.Value.OCI?.RowsCount ?? 0;
                        splitRow["1172"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1173"] = "N"; }
                    }

                    if (splitRow["1144"] != null)
                    {
                        int rowsCount = target.Value.MSR?.RowsCount ?? 0;
                        splitRow["1144"] = rowsCount.ToString();
                        if (rowsCount == 0) { splitRow["1145"] = "N"; }
                    }

                    
                    // The new header is written after the copied input headers, so it is the last
                    // HDR row in each target.
                    target.Value.HDR.WriteRow(splitRow);
                }

            }

            #endregion Process

            // errorFree stays as passed in unless an early check or a missing MCR reference
            // cleared it; errors about missing targets or CPT records are only logged.
            return errorFree;
        }
    }
}
