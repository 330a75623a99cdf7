/*
 * Splits the input file set in _InputStream into one output set per key made of a container's
 * EPDeliveryZip4 and EntryPointFacilityType joined by a hyphen. It first creates one target stream
 * per distinct key, then makes passes over CQT, CPT, MPA, PDR/PBC, RMR and CQT again, in that
 * order, filling lookup tables that the later routing of every other record file reads. A
 * container flagged as a sibling is replaced by the container it refers to before its key is
 * taken. Outputs that end with at most one file are dropped, and each remaining output gets copied
 * header rows plus one new header row whose counts match its own files.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using daltebex.DABOX.MailDatCore;
using daltebex.CommonX.Enumerations;
using MailDatFlatFile.Model;
using MailDatFlatFile.Model.ForeignKeys;
using MailDatFlatFile.Model.FileModels;
using MailDatFlatFile.Model.ForeignKeys.Internal;
using System.Diagnostics.Contracts;

namespace MailDatFlatFile
{
    public partial class MDSplit : MDProcessBase
    {
        /// <summary>
        /// Takes errorFree from the caller and returns it, cleared when there are no entry points
        /// or a component has no MCR rows. targetFiles is filled here with one stream per key and
        /// is trimmed at the end. The naming, the output version and the GeneratePBCFromPDR switch
        /// come from options, while the output folder and the custom naming rules are read from
        /// _Options.
        /// </summary>
        private bool SplitByPhysicalZipAndFacilityType(bool errorFree, DefaultDictionary<string, MDFileStream> targetFiles, MDSplitterOptions options)
        {
            // Only CSM entries with a non-null EntryPointFacilityType form groups, and each group
            // key becomes one output. For example, a container with EPDeliveryZip4 123456789 and
            // facility type X gives the key 123456789-X. A container with a null facility type
            // still produces a key such as 123456789- later on, but no stream exists for that key.
            var cppAndCsmGroupByContainerQuantityID = FKValues[_InputStream].CSM.Where(a => a.Value.EntryPointFacilityType != null)
                .GroupBy(a => a.Value.EPDeliveryZip4 + "-" + a.Value.EntryPointFacilityType).ToList();

            // With no groups there is nothing to split. The input file is copied unchanged into
            // the output folder, replacing any file of the same name, and the copy is listed in
            // OutputFiles. The input stream is disposed before File.Copy reads its path.
            if (cppAndCsmGroupByContainerQuantityID.Count == 0)
            {
                var pathToCopy = _InputStream.FilePath;
                _InputStream.Dispose();
                var fileNameOutput = Path.Combine(_Options.OutputFilesPath, Path.GetFileName(pathToCopy));
                File.Copy(pathToCopy, fileNameOutput, true);

                OutputFiles.Add(fileNameOutput);
                LogMessageProcessWarning(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " does not contain any entry points. Nothing to split.",
                    MethodBase.GetCurrentMethod().Name);
                // This path reports false even though the copy succeeded, so the caller can tell
                // that the input was passed through unsplit.
                errorFree = false;
                return errorFree;
            }
            else
            {
                foreach (var item in cppAndCsmGroupByContainerQuantityID)
                {
                    // A key of just "-" comes from a container whose zip is null or empty and
                    // whose facility type is an empty string. That output is named Balance instead
                    // of being named after its key.
                    if (item.Key == "-") {
                        // Output names take the job number from the header row whose
                        // HistoricalSequenceNum is 9999.
                        var newFileName = BuildOutputFileName("Balance",
                            options.MDSetCommonName,
                            FKValues[_InputStream].HDR.FirstOrDefault(a => a.HistoricalSequenceNum == 9999).JobNumber,
                            options);
                        // Each stream is created in _TempFolder in the output version. GroupBy
                        // yields each key once, so each key gets exactly one stream.
                        targetFiles.Add(item.Key, new MDFileStream().InitializeNew(newFileName, _TempFolder, options.MDVersionOutputFiles));
                    }
                    else
                    {
                        // Other keys name their output after the key with its hyphen removed. For
                        // example, 123456789-X becomes 123456789X. The job number comes from the
                        // same header row as the one used for Balance.
                        var newFileName = BuildOutputFileName(item.Key.Replace("-", "") ?? "",
                            options.MDSetCommonName,
                            FKValues[_InputStream].HDR.FirstOrDefault(a => a.HistoricalSequenceNum == 9999).JobNumber,
                            options);
                        targetFiles.Add(item.Key,
                            new MDFileStream().InitializeNew(newFileName, _TempFolder, options.MDVersionOutputFiles));
                    }
                }
            }

            // These lookup tables are filled by earlier passes and read by later ones, so the pass
            // order below matters. The CPT pass fills c (ComponentID to groups), which RMR, CCR
            // and PAR read. The PBC/PDR pass fills d (piece ID to group), which RMR, SFB and EPD
            // read. The RMR pass fills o, which RMB and RMS read.
            var c = new DefaultDictionary<string, List<string>>();
            // p caches the group keys for each MailerPostageAccountID. Only the MPA pass reads or
            // writes it.
            var p = new DefaultDictionary<string, List<string>>();
            // mpu_to_csm maps a piece unit and segment pair to every group key reached by a CQT
            // entry of that piece unit. The MPA, MCR, MPU and PAR routing all read it.
            var mpu_to_csm = new DefaultDictionary<MpuPK, List<string>>();
            DefaultDictionary<string, string> d = new DefaultDictionary<string, string>();
            DefaultDictionary<string, List<string>> o = new DefaultDictionary<string, List<string>>();

            // Builds mpu_to_csm from the cached CQT entries. The segment in each pair comes from
            // the resolved container, not from the CQT row. A piece unit spread over two segments
            // therefore yields two pairs. Keys are kept in the order first seen, without
            // duplicates.
            foreach (var record in FKValues[_InputStream].CQT.Values)
            {
                var csm = FKValues[_InputStream].CSM[record.ContainerID];
                // A container whose SiblingFlag is Y is replaced by the container named in its
                // SiblingRefID, so a sibling goes wherever its referenced container goes. Only one
                // hop is followed.
                if (csm.SiblingFlag == "Y")
                {
                    csm = FKValues[_InputStream].CSM[csm.SiblingRefID];
                }

                // MpuPK takes the piece unit ID first and the segment ID second. The MCR, MPU and
                // PAR lookups below build their keys in this same order.
                var mpuPk = new MpuPK(record.MailPieceUnitID, csm.SegmentID);

                // The explicit ContainsKey check comes before Add, because the code elsewhere
                // treats this dictionary's indexer as returning null for a missing key.
                if (!mpu_to_csm.ContainsKey(mpuPk))
                {
                    mpu_to_csm.Add(mpuPk, new List<string>());
                }

                var key = csm.EPDeliveryZip4 + "-" + csm.EntryPointFacilityType;
                if (!mpu_to_csm[mpuPk].Contains(key))
                {
                    mpu_to_csm[mpuPk].Add(key);
                }
            }

            // Process CPT
            // [zip]-[EntryPointFacilityType]
            // ComponentID = [zip]-[EntryPointFacility]
            for (var i = 0; _InputStream.CPT != null && i < _InputStream.CPT.RowsCount; i++)
            {
                // Every row loop in this method repeats this check. A cancel therefore takes
                // effect between rows, surfaces as OperationCanceledException, and leaves the
                // method without disposing targetFiles.
                var token = _CancelationTokenSource.Token;
                if (token.IsCancellationRequested)
                {
                    token.ThrowIfCancellationRequested();
                }

                // ConvertRow receives the record type, the key cache, the input version and the
                // output version. Every row written anywhere in this method passes through it
                // first.
                var cpt = _InputStream.CPT.Read<RowModelCPT>(i).ConvertRow(MDFiles.CPT, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                // c is filled lazily. A null here means this ComponentID has not been resolved
                // yet, and an empty list means it was resolved but reached no group.
                var containerGroupIDs = c[cpt.ComponentID];

                if (containerGroupIDs == null)
                {
                    var componentID = cpt.ComponentID;

                    // The MCR entries for the component supply the piece unit and segment pairs
                    // that use that component.
                    var refMCRRow = FKValues[_InputStream].MCR.ByComponentID[componentID];

                    // A missing MCR link clears errorFree and is logged. The row still continues
                    // with an empty list, so it is written to no output, and that empty list is
                    // cached for the component.
                    if (refMCRRow == null)
                    {
                        errorFree = false;
                        LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " does not contain MCR references for ComponentID=" + componentID + ".",
                               MethodBase.GetCurrentMethod().Name);
                    }

                    containerGroupIDs = new List<string>();
                    // A null MCR entry is treated as an empty list, so the loop body simply does
                    // not run.
                    foreach (var mcrRec in (IEnumerable<RowModelMCR>)refMCRRow ?? new List<RowModelMCR>())
                    {
                        // For each MCR piece unit, every CQT entry of that piece unit is scanned,
                        // and only containers in the MCR row's own segment count. Example: an MCR
                        // row for piece unit U1 in segment S1 picks up the keys of U1's containers
                        // in S1 and ignores U1's containers in S2.
                        foreach (var cqtRec in FKValues[_InputStream].CQT.Values.Where(a => a.MailPieceUnitID == mcrRec.MailPieceUnitID))
                        {
                            var csm = FKValues[_InputStream].CSM[cqtRec.ContainerID];
                            if (csm.SiblingFlag == "Y")
                            {
                                csm = FKValues[_InputStream].CSM[csm.SiblingRefID];
                            }

                            if (csm.SegmentID == mcrRec.SegmentID)
                            {
                                var key = csm.EPDeliveryZip4 + "-" + csm.EntryPointFacilityType;
                                if (!containerGroupIDs.Contains(key))
                                {
                                    containerGroupIDs.Add(key);
                                }
                            }
                        }
                    }

                    // The list is cached even when it is empty. The scan then runs only once per
                    // ComponentID, and the RMR, CCR and PAR routing later read the same list.
                    c.Add(cpt.ComponentID, containerGroupIDs);
                }

                // The row is written once to each distinct group key.
                foreach (var groupID in containerGroupIDs.Distinct())
                {
                    // A key without a stream is logged and the row is skipped for that key. This
                    // happens for keys built from containers whose facility type is null, because
                    // those keys formed no group.
                    var resultFileStream = targetFiles[groupID];
                    if (resultFileStream == null)
                    {
                        LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for ContainerGroupID=" + groupID + ".",
                       MethodBase.GetCurrentMethod().Name);
                        continue;
                    }

                    // Files in an output are created on first write, so an output only holds the
                    // file types that actually received rows. The final step relies on this when
                    // it counts an output's files.
                    if (resultFileStream.CPT == null)
                    {
                        resultFileStream.CreateFile(MDFiles.CPT);
                    }

                    resultFileStream.CPT.WriteRow(cpt);
                }
            }

            // Process MPA
            for (var i = 0; _InputStream.MPA != null && i < _InputStream.MPA.RowsCount; i++)
            {
                var token = _CancelationTokenSource.Token;
                if (token.IsCancellationRequested)
                {
                    token.ThrowIfCancellationRequested();
                }

                RowModelMPA mpa = _InputStream.MPA.Read<RowModelMPA>(i).ConvertRow(MDFiles.MPA, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                // Accounts that appear again reuse the cached list in p instead of repeating the
                // MCR lookups.
                var postageStatements = p[mpa.MailerPostageAccountID];

                if (postageStatements == null)
                {
                    var mailerAdvertisingPostageAccountID = mpa.MailerPostageAccountID;

                    // An account can be linked from MCR as the primary, the additional or the
                    // adjustment account. Rows from all three indexes are combined, and a missing
                    // index entry counts as empty.
                    IEnumerable<RowModelMCR> refMCRRows = ((IEnumerable<RowModelMCR>)(FKValues[_InputStream].MCR.ByPrimaryMPAID[mailerAdvertisingPostageAccountID] ?? new List<RowModelMCR>()))
                                                          .Concat(FKValues[_InputStream].MCR.ByAdditionalPostageMPAID[mailerAdvertisingPostageAccountID] ?? new List<RowModelMCR>())
                                                          .Concat(FKValues[_InputStream].MCR.ByPostageAdjustmentMPAID[mailerAdvertisingPostageAccountID] ?? new List<RowModelMCR>());

                    if (refMCRRows == null)
                    {
                        errorFree = false;
                        LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " does not contain MCR references for ComponentID=" + mailerAdvertisingPostageAccountID + ".",
                               MethodBase.GetCurrentMethod().Name);
                    }

                    // The MCR rows are reduced to distinct piece unit and segment pairs, and each
                    // pair is mapped through mpu_to_csm to its group keys. Example: rows (U1,S1),
                    // (U1,S1) and (U2,S1) reduce to two pairs; if these map to [A] and [A,B], the
                    // account is written to A and to B.
                    postageStatements = refMCRRows.Select(a => new MpuPK(a.MailPieceUnitID, a.SegmentID)).Distinct().SelectMany(y => mpu_to_csm[y]).Distinct().ToList();
                    p.Add(mpa.MailerPostageAccountID, postageStatements);
                }

                foreach (var groupID in postageStatements.Distinct())
                {
                    var resultFileStream = targetFiles[groupID];
                    if (resultFileStream == null)
                    {
                        LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for ContainerGroupID=" + groupID + ".",
                       MethodBase.GetCurrentMethod().Name);
                        continue;
                    }

                    if (resultFileStream.MPA == null)
                    {
                        resultFileStream.CreateFile(MDFiles.MPA);
                    }

                    resultFileStream.MPA.WriteRow(mpa);
                }
            }

            // Process PBC and PDR
            // zip-fac
            Dictionary<string, int> PBC_PDR = new Dictionary<string, int>();

            // PDR and PBC rows are handled together, because both reach their container through
            // the CQT entry named in field 1034, and that container decides the output. PBC_PDR,
            // declared above, maps each PDR ID in field 1018 to its row index within the PDR file.
            // It is filled only in PBC generation mode, and the RMR, SFR, SFB and EPD rewrites
            // read it.
            foreach (var i in _InputStream.Files.Where(z => z.Key == MDFiles.PDR || z.Key == MDFiles.PBC))
            {
                for (var row = 0; row < i.Value.RowsCount; row++)
                {
                    var token = _CancelationTokenSource.Token;
                    if (token.IsCancellationRequested)
                    {
                        token.ThrowIfCancellationRequested();
                    }

                    var modelRow = i.Value.Read<RowModelAny>(row).ConvertRow(i.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                    string containerQuantityID;

                    switch (i.Key)
                    {
                        case MDFiles.PBC:
                            {
                                containerQuantityID = modelRow["1034"];
                                break;
                            }

                        case MDFiles.PDR:
                            {
                                containerQuantityID = modelRow["1034"];
                                break;
                            }

                        default:
                            {
                                containerQuantityID = null;
                                break;
                            }
                    }

                    // The CQT entry gives the container. The container is resolved through its
                    // sibling if it is flagged, and its key then chooses the output.
                    var csm = FKValues[_InputStream].CSM[FKValues[_InputStream].CQT[containerQuantityID].ContainerID];
                    if (csm.SiblingFlag == "Y")
                    {
                        csm = FKValues[_InputStream].CSM[csm.SiblingRefID];
                    }

                    // - zip-fac
                    var key = csm.EPDeliveryZip4 + "-" + csm.EntryPointFacilityType;

                    // A missing stream is logged here without skipping. The row's ID is still
                    // recorded in d below, so dependent rows can still look up its key, and the
                    // row itself is dropped further down.
                    var resultFileStream = targetFiles[key];
                    if (resultFileStream == null)
                    {
                        LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for ContainerGroupID=" + key + ".",
                       MethodBase.GetCurrentMethod().Name);
                    }

                    switch (i.Key)
                    {
                        // d records the group of every piece, keyed by the PDR piece ID or the PBC
                        // ID. These are the IDs that the RMR "P"/"B" types, SFB and EPD later use
                        // to find the group. The lookup runs on original IDs, so it must happen
                        // before those IDs are rewritten.
                        case MDFiles.PDR:
                            {
                                d.Add(modelRow["1018"], key);
                                break;
                            }

                        case MDFiles.PBC:
                            {
                                d.Add(modelRow["1002"], key);
                                break;
                            }

                        default:
                            {
                                break;
                            }
                    }

                    // PBC Section
                    if (options.GeneratePBCFromPDR && i.Key == MDFiles.PDR)
                    {
                        PBC_PDR.Add(modelRow["1018"], row);
                        var newModelRow = new RowModelPBC();
                        // Initialize gives the new row its starting values first. The assignments
                        // after it then overwrite the key fields and fields 1122, 1117 and 2000
                        // with values taken from the PDR row.
                        newModelRow.Initialize();
                        newModelRow.JobID = modelRow["1001"];
                        newModelRow.PackageID = modelRow["1012"];
                        // The row index within the PDR file becomes the new unique ID. For
                        // example, the PDR row at index 3 becomes PBC ID 3, and the RMR, SFR, SFB
                        // and EPD references to that PDR ID are later rewritten to 3.
                        newModelRow.PBCUniqueID = row.ToString();
                        newModelRow.ContainerQuantityID = modelRow["1034"];
                        newModelRow["1122"] = modelRow["1122"];
                        newModelRow["1117"] = modelRow["1117"];
                        newModelRow["2000"] = modelRow["2000"];
                        newModelRow["9999"] = "#";
                        newModelRow["LineDelimiter"] = "\r\n";

                        // The ID mapping above is kept even when there is no target stream, so
                        // later rewrites still find the ID.
                        if (resultFileStream == null)
                        {
                            continue;
                        }

                        if (resultFileStream.PBC == null)
                        {
                            resultFileStream.CreateFile(MDFiles.PBC);
                        }
                        resultFileStream.PBC.WriteRow(newModelRow);
                    }
                    else
                    {
                        if (resultFileStream == null)
                        {
                            continue;
                        }

                        // Outside generation mode the row is copied into the output file of the
                        // same type as the input file it came from.
                        if (resultFileStream.Files[i.Key] == null)
                        {
                            resultFileStream.CreateFile(i.Key);
                        }
                        resultFileStream.Files[i.Key].WriteRow(modelRow);
                    }
                }
            }

            // Each RMR row finds its groups from the type in field 1003. P and B look up the
            // single key in d for field 1002, C takes the component's list from c, and any other
            // type reaches no output. The type is compared in upper case, so p, b and c match as
            // well.
            for (var i = 0; _InputStream.RMR != null && i < _InputStream.RMR.RowsCount; i++)
            {
                var token = _CancelationTokenSource.Token;
                if (token.IsCancellationRequested)
                {
                    token.ThrowIfCancellationRequested();
                }

                var modelRow = _InputStream.RMR.Read<RowModelAny>(i).ConvertRow(MDFiles.RMR, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                List<string> keys;

                switch (modelRow["1003"].ToUpperInvariant())
                {
                    case "P":
                        {
                            keys = new List<string>
                            {
                                d[modelRow["1002"]],
                            };
                            break;
                        }

                    case "B":
                        {
                            keys = new List<string>
                            {
                                d[modelRow["1002"]],
                            };
                            break;
                        }

                    case "C":
                        {
                            keys = c[modelRow["1002"]] ?? new List<string>();
                            break;
                        }

                    default:
                        {
                            keys = new List<string>();
                            break;
                        }
                }

                // o keeps the first key list seen for each value of field 1009, and a later RMR
                // row with the same value does not replace it. RMB and RMS rows look up this list
                // by their own field 1002.
                if (!o.ContainsKey(modelRow["1009"]))
                {
                    o.Add(modelRow["1009"], keys);
                }

                // validation for PBC Section
                if (modelRow["1003"].ToUpperInvariant() == "P" && options.GeneratePBCFromPDR)
                {
                    modelRow["1003"] = "B";
                    modelRow["1002"] = PBC_PDR[modelRow["1002"]].ToString();
                }

                foreach (var key in keys.Distinct())
                {
                    var resultFileStream = targetFiles[key];
                    if (resultFileStream == null)
                    {
                        LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for ContainerGroupID=" + key + ".",
                       MethodBase.GetCurrentMethod().Name);
                        continue;
                    }

                    if (resultFileStream.Files[MDFiles.RMR] == null)
                    {
                        resultFileStream.CreateFile(MDFiles.RMR);
                    }
                    resultFileStream.Files[MDFiles.RMR].WriteRow(modelRow);
                }
            }

            // CQT rows are read from the file itself, not from the key cache. Each row is routed
            // by its own container in field 1006 after sibling resolution. This pass must run
            // before the SEG routing, which reads the SplitGroups recorded here.
            for (var i = 0; i < _InputStream.CQT.RowsCount; i++)
            {
                var token = _CancelationTokenSource.Token;
                if (token.IsCancellationRequested)
                {
                    token.ThrowIfCancellationRequested();
                }

                RowModelCQT cqt = _InputStream.CQT.Read<RowModelCQT>(i).ConvertRow(MDFiles.CQT, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                string csmID = cqt["1006"];
                KeysCSM csm = FKValues[_InputStream].CSM[csmID];
                if (csm.SiblingFlag == "Y")
                {
                    csm = FKValues[_InputStream].CSM[csm.SiblingRefID];
                }

                var key = csm.EPDeliveryZip4 + "-" + csm.EntryPointFacilityType;
                // The key is added to the cached entry's SplitGroups even when no stream exists
                // for that key.
                FKValues[_InputStream].CQT[cqt.ContainerQuantityID].SplitGroups.Add(key);

                var resultFileStream = targetFiles[key];
                if (resultFileStream == null)
                {
                    LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for ContainerGroupID=" + key + ".",
                       MethodBase.GetCurrentMethod().Name);
                    continue;
                }

                if (resultFileStream.Files[MDFiles.CQT] == null)
                {
                    resultFileStream.CreateFile(MDFiles.CQT);
                }

                resultFileStream.Files[MDFiles.CQT].WriteRow(cqt);
            }

            // The remaining record files are routed in the order that _InputStream.Files
            // enumerates them. Each case reads only tables that are already complete: c, d, o,
            // mpu_to_csm and SplitGroups. CPT, PDR, PBC, RMR and CQT, which were written above,
            // have no case here and are left as they are.
            foreach (var i in _InputStream.Files)
            {
                switch (i.Key)
                {
                    // CCR rows go to every group of their component from c. A component with no
                    // CPT row has no entry in c, so such a row is logged and dropped.
                    case MDFiles.CCR:
                        {
                            for (var row = 0; row < i.Value.RowsCount; row++)
                            {
                                var token = _CancelationTokenSource.Token;
                                if (token.IsCancellationRequested)
                                {
                                    token.ThrowIfCancellationRequested();
                                }

                                var modelRow = i.Value.Read<RowModelCCR>(row).ConvertRow(i.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                                var ccrKeys = c[modelRow.ComponentID];
                                if (ccrKeys == null)
                                {
                                    LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " does not contain CPT record with ComponentID=" + modelRow.ComponentID + ".",
                                    MethodBase.GetCurrentMethod().Name);
                                    continue;
                                }

                                foreach (var key in ccrKeys.Distinct())
                                {
                                    var resultFileStream = targetFiles[key];
                                    if (resultFileStream == null)
                                    {
                                        LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for ContainerGroupID=" + key + ".",
                                       MethodBase.GetCurrentMethod().Name);
                                        continue;
                                    }

                                    if (resultFileStream.CCR == null)
                                    {
                                        resultFileStream.CreateFile(MDFiles.CCR);
                                    }

                                    resultFileStream.CCR.WriteRow(modelRow);
                                }
                            }

                            break;
                        }

                    // Each of these record types names one container: IMR in field 1002, OCI in
                    // field 1101 and the others in field 1006. The container is resolved through
                    // its sibling, and every CSM entry with the resolved ContainerID supplies a
                    // key.
                    case MDFiles.CSM:
                    case MDFiles.SNR:
                    case MDFiles.PLR:
                    case MDFiles.MIR:
                    case MDFiles.OCI:
                    case MDFiles.IMR:
                        {
                            for (var row = 0; row < i.Value.RowsCount; row++)
                            {
                                var token = _CancelationTokenSource.Token;
                                if (token.IsCancellationRequested)
                                {
                                    token.ThrowIfCancellationRequested();
                                }

                                var modelRow = i.Value.Read<RowModelAny>(row).ConvertRow(i.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                                string csmID;

                                switch (i.Key)
                                {
                                    case MDFiles.IMR:
                                        {
                                            csmID = modelRow["1002"];
                                            break;
                                        }

                                    case MDFiles.OCI:
                                        {
                                            csmID = modelRow["1101"];
                                            break;
                                        }

                                    case MDFiles.CQT:
                                        {
                                            csmID = modelRow["1006"];
                                            break;
                                        }

                                    case MDFiles.MIR:
                                        {
                                            csmID = modelRow["1006"];
                                            break;
                                        }

                                    case MDFiles.PLR:
                                        {
                                            csmID = modelRow["1006"];
                                            break;
                                        }

                                    case MDFiles.SNR:
                                        {
                                            csmID = modelRow["1006"];
                                            break;
                                        }

                                    case MDFiles.CSM:
                                        {
                                            csmID = modelRow["1006"];
                                            break;
                                        }

                                    case MDFiles.ICR:
                                        {
                                            csmID = modelRow["1006"];
                                            break;
                                        }

                                    default:
                                        {
                                            csmID = null;
                                            break;
                                        }
                                }

                                var csm = FKValues[_InputStream].CSM[csmID];
                                if (csm.SiblingFlag == "Y")
                                {
                                    csm = FKValues[_InputStream].CSM[csm.SiblingRefID];
                                }

                                // csmID is reset to the resolved container's ID, so the filter
                                // below matches the referenced container and not the sibling row.
                                csmID = csm.ContainerID;

                                // The row is written once for each distinct key among the CSM
                                // entries carrying that container ID.
                                foreach (var key in FKValues[_InputStream].CSM.Values.Where(a => a.ContainerID == csmID).Select(a => a.EPDeliveryZip4 + "-" + a.EntryPointFacilityType).Distinct().Distinct())
                                {
                                    var resultFileStream = targetFiles[key];
                                    if (resultFileStream == null)
                                    {
                                        LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for ContainerGroupID=" + key + ".",
                                       MethodBase.GetCurrentMethod().Name);
                                        continue;
                                    }

                                    if (resultFileStream.Files[i.Key] == null)
                                    {
                                        resultFileStream.CreateFile(i.Key);
                                    }

                                    resultFileStream.Files[i.Key].WriteRow(modelRow);
                                }
                            }

                            break;
                        }

                    case MDFiles.ICR:
                        {
                            // ICR rows take their container from field 1006, and the sibling set
                            // is then expanded in the comment-marked step below.
                            for (var row = 0; row < i.Value.RowsCount; row++)
                            {
                                var token = _CancelationTokenSource.Token;
                                if (token.IsCancellationRequested)
                                {
                                    token.ThrowIfCancellationRequested();
                                }

                                var modelRow = i.Value.Read<RowModelAny>(row).ConvertRow(i.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                                string csmID;

                                switch (i.Key)
                                {
                                    case MDFiles.IMR:
                                        {
                                            csmID = modelRow["1002"];
                                            break;
                                        }

                                    case MDFiles.OCI:
                                        {
                                            csmID = modelRow["1101"];
                                            break;
                                        }

                                    case MDFiles.CQT:
                                        {
                                            csmID = modelRow["1006"];
                                            break;
                                        }

                                    case MDFiles.MIR:
                                        {
                                            csmID = modelRow["1006"];
                                            break;
                                        }

                                    case MDFiles.PLR:
                                        {
                                            csmID = modelRow["1006"];
                                            break;
                                        }

                                    case MDFiles.SNR:
                                        {
                                            csmID = modelRow["1006"];
                                            break;
                                        }

                                    case MDFiles.CSM:
                                        {
                                            csmID = modelRow["1006"];
                                            break;
                                        }

                                    case MDFiles.ICR:
                                        {
                                            csmID = modelRow["1006"];
                                            break;
                                        }

                                    default:
                                        {
                                            csmID = null;
                                            break;
                                        }
                                }

                                KeysCSM csm = FKValues[_InputStream].CSM[csmID];
                                if (csm.SiblingFlag == "Y")
                                {
                                    csm = FKValues[_InputStream].CSM[csm.SiblingRefID];
                                }

                                // An ICR row is sent to the group of its resolved container and
                                // also to the group of every CSM row that names that container as
                                // its sibling. This way the row appears in each job that holds
                                // part of the sibling set.
                                foreach (var key in new[] { csm }.Concat(FKValues[_InputStream].CSM.Values.Where(a => a.SiblingRefID == csm.ContainerID)).Distinct().Select(a => a.EPDeliveryZip4 + "-" + a.EntryPointFacilityType).Distinct().Distinct())
                                {
                                    var resultFileStream = targetFiles[key];
                                    if (resultFileStream == null)
                                    {
                                        LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for ContainerGroupID=" + key + ".",
                                       MethodBase.GetCurrentMethod().Name);
                                        continue;
                                    }

                                    if (resultFileStream.Files[i.Key] == null)
                                    {
                                        resultFileStream.CreateFile(i.Key);
                                    }

                                    resultFileStream.Files[i.Key].WriteRow(modelRow);
                                }
                            }

                            break;
                        }

                    // MPU and MCR rows are routed by their piece unit (1003) and segment (1002)
                    // through mpu_to_csm. PAR rows also add the component groups from c for field
                    // 1004. Rows that reach no key are logged as unsplittable and dropped.
                    case MDFiles.MPU:
                    case MDFiles.PAR:
                    case MDFiles.MCR:
                        {
                            for (var row = 0; row < i.Value.RowsCount; row++)
                            {
                                var token = _CancelationTokenSource.Token;
                                if (token.IsCancellationRequested)
                                {
                                    token.ThrowIfCancellationRequested();
                                }

                                var modelRow = i.Value.Read<RowModelAny>(row).ConvertRow(i.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                                List<string> keys;

                                switch (i.Key)
                                {
                                    case MDFiles.MCR:
                                        {
                                            keys = mpu_to_csm[new MpuPK(modelRow["1003"], modelRow["1002"])];
                                            break;
                                        }

                                    case MDFiles.MPU:
                                        {
                                            keys = mpu_to_csm[new MpuPK(modelRow["1003"], modelRow["1002"])];
                                            break;
                                        }

                                    case MDFiles.PAR:
                                        {
                                            // Example: a PAR row whose pair maps to [A] and whose
                                            // component maps to [A,B] gets [A,A,B]. The Distinct
                                            // below then writes it once to A and once to B.
                                            keys = (mpu_to_csm[new MpuPK(modelRow["1003"], modelRow["1002"])] ?? new List<string>()).Concat(c[modelRow["1004"]] ?? new List<string>()).ToList();
                                            break;
                                        }

                                    default:
                                        {
                                            keys = null;
                                            break;
                                        }
                                }

                                if (keys == null || keys.Count == 0)
                                {
                                    LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + $" cannot split file {i.Key}.",
                                   MethodBase.GetCurrentMethod().Name);
                                    continue;
                                }

                                foreach (var key in keys.Distinct())
                                {
                                    var resultFileStream = targetFiles[key];
                                    if (resultFileStream == null)
                                    {
                                        LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for ContainerGroupID=" + key + ".",
                                           MethodBase.GetCurrentMethod().Name);
                                        continue;
                                    }

                                    if (resultFileStream.Files[i.Key] == null)
                                    {
                                        resultFileStream.CreateFile(i.Key);
                                    }

                                    resultFileStream.Files[i.Key].WriteRow(modelRow);
                                }
                            }

                            break;
                        }

                    case MDFiles.WSR:
                    case MDFiles.SEG:
                    case MDFiles.MSR:
                        {
                            for (var row = 0; row < i.Value.RowsCount; row++)
                            {
                                var token = _CancelationTokenSource.Token;
                                if (token.IsCancellationRequested)
                                {
                                    token.ThrowIfCancellationRequested();
                                }

                                var modelRow = i.Value.Read<RowModelAny>(row).ConvertRow(i.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                                IEnumerable<KeysCSM> csms;

                                switch (i.Key)
                                {
                                    case MDFiles.SEG:
                                        {
                                            // SEG, WSR and MSR rows match CSM rows by segment ID
                                            // (1002). The row is written once to each
                                            // distinct group among the matches. Sibling links are
                                            // not followed here.
                                            csms = FKValues[_InputStream].CSM.Values.Where(a => a.SegmentID == modelRow["1002"]);
                                            break;
                                        }

                                    case MDFiles.WSR:
                                        {
                                            csms = FKValues[_InputStream].CSM.Values.Where(a => a.SegmentID == modelRow["1002"]);
                                            break;
                                        }

                                    case MDFiles.MSR:
                                        {
                                            csms = FKValues[_InputStream].CSM.Values.Where(a => a.SegmentID == modelRow["1002"]);
                                            break;
                                        }

                                    default:
                                        {
                                            csms = null;
                                            break;
                                        }
                                }

                                // updateFormsFlag is true only for a SEG row whose field 1146 is
                                // M. For such rows field 1146 is recomputed for each output below.
                                bool updateFormsFlag = i.Key == MDFiles.SEG && modelRow["1146"] == "M";

                                // Each distinct key among the matching containers gets one copy of
                                // the row, written in the order the keys first appear.
                                foreach (var groupID in csms.Where(a => a.EPDeliveryZip4 + "-" + a.EntryPointFacilityType is var left && a.EPDeliveryZip4 + "-" + a.EntryPointFacilityType is var right && left != null && right != null).Select(a => a.EPDeliveryZip4 + "-" + a.EntryPointFacilityType).Distinct())
                                {
                                    var resultFileStream = targetFiles[groupID];
                                    if (resultFileStream == null)
                                    {
                                        LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for ContainerGroupID=" + groupID + ".",
                                           MethodBase.GetCurrentMethod().Name);
                                        continue;
                                    }

                                    if (resultFileStream.Files[i.Key] == null)
                                    {
                                        resultFileStream.CreateFile(i.Key);
                                    }

                                    // IMB-25-2019: start
                                    if (updateFormsFlag)
                                    {
                                        // Collects the distinct FormsMailingID values of CQT
                                        // entries that match field 1002 and that the CQT pass
                                        // recorded for this group.
                                        var forMailMailingId = FKValues[_InputStream].CQT.Values.Where(a => a.MailPieceUnitID == modelRow["1002"] && a.SplitGroups.Contains(groupID))
                                            .Select(a => a.FormsMailingID).Distinct().ToArray();
                                        // The result is F when F is the only value collected, M
                                        // when F is one of several values, and a blank when F is
                                        // absent or nothing was collected. Examples: {F} gives F,
                                        // {F, blank} gives M, {blank} gives a blank.
                                        modelRow["1146"] = forMailMailingId.Length == 1 && forMailMailingId[0] == "F"
                                            ? "F"
                                            : forMailMailingId.Contains("F")
                                                ? "M"
                                                : " ";
                                    }
                                    resultFileStream.Files[i.Key].WriteRow(modelRow);
                                }
                            }

                            break;
                        }

                    // PQT, SFR and UPA rows each point at one CQT entry, PQT and UPA through field
                    // 1034 and SFR through field 1006, and go only to that container's group. In
                    // generation mode UPA is skipped entirely, so no output gets a UPA file.
                    case MDFiles.PQT:
                    case MDFiles.SFR:
                    case MDFiles.UPA:
                        {
                            if (options.GeneratePBCFromPDR && i.Key == MDFiles.UPA)
                            {
                                break;
                            }

                            for (var row = 0; row < i.Value.RowsCount; row++)
                            {
                                var token = _CancelationTokenSource.Token;
                                if (token.IsCancellationRequested)
                                {
                                    token.ThrowIfCancellationRequested();
                                }

                                var modelRow = i.Value.Read<RowModelAny>(row).ConvertRow(i.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                                KeysCSM csm;

                                switch (i.Key)
                                {
                                    case MDFiles.PQT:
                                        {
                                            csm = FKValues[_InputStream].CSM[FKValues[_InputStream].CQT[modelRow["1034"]].ContainerID];
                                            break;
                                        }

                                    case MDFiles.SFR:
                                        {
                                            csm = FKValues[_InputStream].CSM[FKValues[_InputStream].CQT[modelRow["1006"]].ContainerID];
                                            break;
                                        }

                                    case MDFiles.UPA:
                                        {
                                            csm = FKValues[_InputStream].CSM[FKValues[_InputStream].CQT[modelRow["1034"]].ContainerID];
                                            break;
                                        }

                                    default:
                                        {
                                            csm = null;
                                            break;
                                        }
                                }

                                if (csm.SiblingFlag == "Y")
                                {
                                    csm = FKValues[_InputStream].CSM[csm.SiblingRefID];
                                }

                                // The SFR piece ID in field 1018 is rewritten to the generated PBC
                                // ID after the group has been chosen. The Dictionary indexer
                                // throws KeyNotFoundException if that ID did not come from a PDR
                                // row.
                                if (options.GeneratePBCFromPDR && i.Key == MDFiles.SFR)
                                {
                                    modelRow["1018"] = PBC_PDR[modelRow["1018"]].ToString();
                                }

                                var key = csm.EPDeliveryZip4 + "-" + csm.EntryPointFacilityType;
                                var resultFileStream = targetFiles[key];
                                if (resultFileStream == null)
                                {
                                    LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for ContainerGroupID=" + key + ".",
                                       MethodBase.GetCurrentMethod().Name);
                                    continue;
                                }

                                if (resultFileStream.Files[i.Key] == null)
                                {
                                    resultFileStream.CreateFile(i.Key);
                                }

                                resultFileStream.Files[i.Key].WriteRow(modelRow);
                            }

                            break;
                        }

                    case MDFiles.SFB:
                    case MDFiles.EPD:
                        {
                            for (var row = 0; row < i.Value.RowsCount; row++)
                            {
                                var token = _CancelationTokenSource.Token;
                                if (token.IsCancellationRequested)
                                {
                                    token.ThrowIfCancellationRequested();
                                }

                                var modelRow = i.Value.Read<RowModelAny>(row).ConvertRow(i.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                                string key;

                                // SFB rows read their piece ID from field 1018 and EPD rows read
                                // it from field 1002. Each row goes to exactly one group.
                                switch (i.Key)
                                {
                                    case MDFiles.SFB:
                                        {
                                            // SFB and EPD rows take the group of their piece from
                                            // d. This lookup must use the original ID, which is
                                            // why it comes before the rewrite.
                                            key = d[modelRow["1018"]];
                                            break;
                                        }

                                    case MDFiles.EPD:
                                        {
                                            key = d[modelRow["1002"]];
                                            break;
                                        }

                                    default:
                                        {
                                            key = null;
                                            break;
                                        }
                                }

                                // The rewrite to generated PBC IDs happens only after the key
                                // lookup, and it uses the same PBC_PDR mapping as the RMR and SFR
                                // rewrites.
                                if (options.GeneratePBCFromPDR)
                                {
                                    switch (i.Key)
                                    {
                                        case MDFiles.SFB:
                                            {
                                                modelRow["1018"] = PBC_PDR[modelRow["1018"]].ToString();
                                                break;
                                            }

                                        case MDFiles.EPD:
                                            {
                                                modelRow["1002"] = PBC_PDR[modelRow["1002"]].ToString();
                                                break;
                                            }
                                    }
                                }

                                var resultFileStream = targetFiles[key];
                                if (resultFileStream == null)
                                {
                                    LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for ContainerGroupID=" + key + ".",
                                       MethodBase.GetCurrentMethod().Name);
                                    continue;
                                }

                                if (resultFileStream.Files[i.Key] == null)
                                {
                                    resultFileStream.CreateFile(i.Key);
                                }

                                resultFileStream.Files[i.Key].WriteRow(modelRow);
                            }

                            break;
                        }

                    // RMB and RMS rows take the key list that the RMR pass stored in o for their
                    // field 1002, so they land wherever the matching RMR row went.
                    case MDFiles.RMB:
                    case MDFiles.RMS:
                        {
                            for (var row = 0; row < i.Value.RowsCount; row++)
                            {
                                var token = _CancelationTokenSource.Token;
                                if (token.IsCancellationRequested)
                                {
                                    token.ThrowIfCancellationRequested();
                                }

                                var modelRow = i.Value.Read<RowModelAny>(row).ConvertRow(i.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                                List<string> keys;

                                switch (i.Key)
                                {
                                    case MDFiles.RMS:
                                        {
                                            keys = o[modelRow["1002"]];
                                            break;
                                        }

                                    case MDFiles.RMB:
                                        {
                                            keys = o[modelRow["1002"]];
                                            break;
                                        }

                                    default:
                                        {
                                            keys = null;
                                            break;
                                        }
                                }

                                foreach (var key in keys.Distinct())
                                {
                                    var resultFileStream = targetFiles[key];
                                    if (resultFileStream == null)
                                    {
                                        LogMessageProcessError(Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for ContainerGroupID=" + key + ".",
                                           MethodBase.GetCurrentMethod().Name);
                                        continue;
                                    }

                                    if (resultFileStream.Files[i.Key] == null)
                                    {
                                        resultFileStream.CreateFile(i.Key);
                                    }

                                    resultFileStream.Files[i.Key].WriteRow(modelRow);
                                }
                            }

                            break;
                        }

                    // HDR is written for each output in the final step, and MPA was already routed
                    // in its own pass, so both are skipped here.
                    case MDFiles.HDR:
                    case MDFiles.MPA:
                        {
                            break;
                        }
                }
            }

            // Final - Process Header File for files with any records
            var headerBasedMetadata = FKValues[_InputStream].HDR.FirstOrDefault(a => a.HistoricalSequenceNum == 9999);
            // ToList takes a snapshot, so entries can be removed from targetFiles while this loop
            // runs.
            foreach (var item in targetFiles.ToList())
            {
                // An output with at most one file is disposed and removed, and no header is
                // written for it. For example, an output that received only a CPT file is dropped.
                if (item.Value.Files.Count <= 1)
                {
                    item.Value.Dispose();
                    targetFiles.Remove(item.Key);
                    continue;
                }

                // The highest HistoricalSequenceNum across the HDR entries of every cached input
                // is the starting value. It is recomputed for each output, so every output numbers
                // its header rows from the same start.
                var maxHistoryNum = FKValues.Values.SelectMany(x => x.HDR).Max(a => a.HistoricalSequenceNum);

                var sourceHDRSegmentIndex = -1L;
                MDFileStream sourceHDRSegmentMDFS = null;

                // Headers are written only when the input has HDR rows. The HDR file is created
                // before RowDefinition is read below, because the field widths come from it.
                if (_InputStream.HDR != null && _InputStream.HDR.RowsCount > 0)
                {
                    if (item.Value.HDR == null)
                    {
                        item.Value.CreateFile(MDFiles.HDR);
                    }

                    // A starting value below 1 is replaced by 9999.
                    if (maxHistoryNum < 1)
                    {
                        maxHistoryNum = 9999;
                    }

                    // t becomes the new job name. It is customized for this output key when
                    // CustomNamingConventions has entries, and otherwise it is the input job name.
                    // The width passed is field 1103's length from the HDR row definition.
                    var t =
                        _Options.CustomNamingConventions.Count > 0 ?
                            GetCustomizedJobName(
                                headerBasedMetadata.JobName,
                                item.Value.HDR.RowDefinition.FirstOrDefault(a => a.Name == "1103").Length,
                                item.Key,
                                headerBasedMetadata.JobNumber,
                                _Options) :
                            headerBasedMetadata.JobName;
                    // t1 becomes the new job number. It is always customized from the input job
                    // number, using field 1102's width.
                    var t1 = GetCustomizedJobName(headerBasedMetadata.JobNumber,
                        item.Value.HDR.RowDefinition.FirstOrDefault(a => a.Name == "1102").Length,
                        item.Key,
                        headerBasedMetadata.JobNumber,
                        _Options);

                    // Every input header row is copied with descending sequence numbers. Example:
                    // with a start of 3 and two input rows, the rows get 3 and 2, and the new row
                    // written after them gets 1.
                    for (var i2 = 0L; _InputStream.HDR != null && i2 < _InputStream.HDR.RowsCount; i2++)
                    {
                        var token = _CancelationTokenSource.Token;
                        if (token.IsCancellationRequested)
                        {
                            token.ThrowIfCancellationRequested();
                        }

                        var modelRow = _InputStream.HDR.Read<RowModelHDR>(i2).ConvertRow(MDFiles.HDR, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);
                        modelRow.HistoricalSequenceNum = maxHistoryNum.ToString();
                        maxHistoryNum--;

                        // Field 1101 is set to the configured output version, or to the input's
                        // version when none is configured. The new row below applies the same
                        // rule.
                        if (!string.IsNullOrWhiteSpace(options.MDVersionOutputFiles))
                        {
                            modelRow["1101"] = options.MDVersionOutputFiles;
                        }
                        else
                        {
                            modelRow["1101"] = _InputStream.Version;
                        }

                        // The first copied row whose field 1148 is C, in any case, is remembered
                        // as the source for the new header row. The check reads 1148 before the
                        // line below overwrites it with H for every copied row.
                        if (sourceHDRSegmentMDFS == null)
                        {
                            if (modelRow["1148"]?.ToUpperInvariant() == "C")
                            {
                                sourceHDRSegmentIndex = i2;
                                sourceHDRSegmentMDFS = _InputStream;
                            }
                        }

                        modelRow["1148"] = "H";
                        item.Value.HDR.WriteRow(modelRow);
                    }

                    // The file version of the executing assembly replaces the fallback string when
                    // it can be read. Any failure keeps the fallback.
                    var assemblyVersion = "7.1.0.10";
                    try
                    {
                        var asm = System.Reflection.Assembly.GetExecutingAssembly();
                        if (asm != null)
                        {
                            assemblyVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(asm.Location).FileVersion;
                        }
                    }
                    catch { }

                    // The new row is re-read from the remembered C row and converted again, then
                    // takes the next lower sequence number.
                    var rowHDRModel = sourceHDRSegmentMDFS.HDR.Read<RowModelHDR>(sourceHDRSegmentIndex).ConvertRow(MDFiles.HDR, FKValues[sourceHDRSegmentMDFS], _InputStream.Version, options.MDVersionOutputFiles);
                    rowHDRModel.HistoricalSequenceNum = maxHistoryNum.ToString();
                    maxHistoryNum--;

                    // The job number and name are set to this output's values. Fields 1150, 1155,
                    // 1151 and 1156 are set to the fixed producer values and to the assembly
                    // version read above.
                    rowHDRModel["1102"] = t1; // hdr.jobnum
                    rowHDRModel["1103"] = t; // hdr.jobname
                    rowHDRModel["1150"] = "Example Vendor Inc.";
                    rowHDRModel["1155"] = "MDManager .NET";
                    rowHDRModel["1151"] = assemblyVersion;
                    rowHDRModel["1156"] = "sales@vendor.example";

                    if (!string.IsNullOrWhiteSpace(options.MDVersionOutputFiles))
                    {
                        rowHDRModel["1101"] = options.MDVersionOutputFiles;
                    }
                    else
                    {
                        rowHDRModel["1101"] = _InputStream.Version;
                    }

                    // Each count field that is present is overwritten with the number of rows this
                    // output holds for one record file, and when that count is 0 the flag field
                    // paired with it is set to N. A field that reads null is left unset. Example:
                    // an output with 12 CQT rows gets 1126 = 12, and one with none gets 1126 = 0
                    // and 1127 = N.
                    if (rowHDRModel["1118"] != null)
                    {
                        int cptTotal = item.Value.CPT?.RowsCount ?? 0;
                        rowHDRModel["1118"] = cptTotal.ToString();
                        if (cptTotal == 0)
                        {
                            rowHDRModel["1119"] = "N";
                        }
                    }

                    if (rowHDRModel["1181"] != null)
                    {
                        int ccrTotal = item.Value.CCR?.RowsCount ?? 0;
                        rowHDRModel["1181"] = ccrTotal.ToString();
                        if (ccrTotal == 0)
                        {
                            rowHDRModel["1180"] = "N";
                        }
                    }

                    if (rowHDRModel["1126"] != null)
                    {
                        int cqtTotal = item.Value.CQT?.RowsCount ?? 0;
                        rowHDRModel["1126"] = cqtTotal.ToString();
                        if (cqtTotal == 0)
                        {
                            rowHDRModel["1127"] = "N";
                        }
                    }

                    if (rowHDRModel["1120"] != null)
                    {
                        int csmTotal = item.Value.CSM?.RowsCount ?? 0;
                        rowHDRModel["1120"] = csmTotal.ToString();
                        if (csmTotal == 0)
                        {
                            rowHDRModel["1121"] = "N";
                        }
                    }

                    if (rowHDRModel["1188"] != null)
                    {
                        int epdTotal = item.Value.EPD?.RowsCount ?? 0;
                        rowHDRModel["1188"] = epdTotal.ToString();
                        if (epdTotal == 0)
                        {
                            rowHDRModel["1189"] = "N";
                        }
                    }

                    if (rowHDRModel["1136"] != null)
                    {
                        int icrTotal = item.Value.ICR?.RowsCount ?? 0;
                        rowHDRModel["1136"] = icrTotal.ToString();
                        if (icrTotal == 0)
                        {
                            rowHDRModel["1137"] = "N";
                        }
                    }

                    if (rowHDRModel["1158"] != null)
                    {
                        int mpaTotal = item.Value.MPA?.RowsCount ?? 0;
                        rowHDRModel["1158"] = mpaTotal.ToString();
                        if (mpaTotal == 0)
                        {
                            rowHDRModel["1159"] = "N";
                        }
                    }

                    if (rowHDRModel["1113"] != null)
                    {
                        int mpuTotal = item.Value.MPU?.RowsCount ?? 0;
                        rowHDRModel["1113"] = mpuTotal.ToString();
                        if (mpuTotal == 0)
                        {
                            rowHDRModel["1114"] = "N";
                        }
                    }

                    if (rowHDRModel["1142"] != null)
                    {
                        int mirTotal = item.Value.MIR?.RowsCount ?? 0;
                        rowHDRModel["1142"] = mirTotal.ToString();
                        if (mirTotal == 0)
                        {
                            rowHDRModel["1143"] = "N";
                        }
                    }

                    if (rowHDRModel["1144"] != null)
                    {
                        int msrTotal = item.Value.MSR?.RowsCount ?? 0;
                        rowHDRModel["1144"] = msrTotal.ToString();
                        if (msrTotal == 0)
                        {
                            rowHDRModel["1145"] = "N";
                        }
                    }

                    if (rowHDRModel["1115"] != null)
                    {
                        int mcrTotal = item.Value.MCR?.RowsCount ?? 0;
                        rowHDRModel["1115"] = mcrTotal.ToString();
                        if (mcrTotal == 0)
                        {
                            rowHDRModel["1116"] = "N";
                        }
                    }

                    if (rowHDRModel["1134"] != null)
                    {
                        int plrTotal = item.Value.PLR?.RowsCount ?? 0;
                        rowHDRModel["1134"] = plrTotal.ToString();
                        if (plrTotal == 0)
                        {
                            rowHDRModel["1135"] = "N";
                        }
                    }

                    if (rowHDRModel["1128"] != null)
                    {
                        int pqtTotal = item.Value.PQT?.RowsCount ?? 0;
                        rowHDRModel["1128"] = pqtTotal.ToString();
                        if (pqtTotal == 0)
                        {
                            rowHDRModel["1129"] = "N";
                        }
                    }

                    // For PBC and PDR a nonzero count also turns a flag of N into O, and other
                    // flag values are kept. For example, after PBC generation, an input flagged N
                    // for PBC gets O in every output that received generated rows.
                    if (rowHDRModel["1178"] != null)
                    {
                        int pbcTotal = item.Value.PBC?.RowsCount ?? 0;
                        rowHDRModel["1178"] = pbcTotal.ToString();
                        if (pbcTotal == 0)
                        {
                            rowHDRModel["1179"] = "N";
                        }
                        else if (rowHDRModel["1179"] == "N")
                        {
                            rowHDRModel["1179"] = "O";
                        }
                    }

                    if (rowHDRModel["1138"] != null)
                    {
                        int pdrTotal = item.Value.PDR?.RowsCount ?? 0;
                        rowHDRModel["1138"] = pdrTotal.ToString();
                        if (pdrTotal == 0)
                        {
                            rowHDRModel["1139"] = "N";
                        }
                        else if (rowHDRModel["1139"] == "N")
                        {
                            rowHDRModel["1139"] = "O";
                        }
                    }

                    if (rowHDRModel["1146"] != null)
                    {
                        int parTotal = item.Value.PAR?.RowsCount ?? 0;
                        rowHDRModel["1146"] = parTotal.ToString();
                        if (parTotal == 0)
                        {
                            rowHDRModel["1147"] = "N";
                        }
                    }

                    if (rowHDRModel["1195"] != null)
                    {
                        int rmbTotal = item.Value.RMB?.RowsCount ?? 0;
                        rowHDRModel["1195"] = rmbTotal.ToString();
                        if (rmbTotal == 0)
                        {
                            rowHDRModel["1196"] = "N";
                        }
                    }

                    if (rowHDRModel["1190"] != null)
                    {
                        int rmrTotal = item.Value.RMR?.RowsCount ?? 0;
                        rowHDRModel["1190"] = rmrTotal.ToString();
                        if (rmrTotal == 0)
                        {
                            rowHDRModel["1191"] = "N";
                        }
                    }

                    if (rowHDRModel["1193"] != null)
                    {
                        int rmsTotal = item.Value.RMS?.RowsCount ?? 0;
                        rowHDRModel["1193"] = rmsTotal.ToString();
                        if (rmsTotal == 0)
                        {
                            rowHDRModel["1194"] = "N";
                        }
                    }

                    if (rowHDRModel["1132"] != null)
                    {
                        int snrTotal = item.Value.SNR?.RowsCount ?? 0;
                        rowHDRModel["1132"] = snrTotal.ToString();
                        if (snrTotal == 0)
                        {
                            rowHDRModel["1133"] = "N";
                        }
                    }

                    if (rowHDRModel["1111"] != null)
                    {
                        int segTotal = item.Value.SEG?.RowsCount ?? 0;
                        rowHDRModel["1111"] = segTotal.ToString();
                        if (segTotal == 0)
                        {
                            rowHDRModel["1112"] = "N";
                        }
                    }

                    if (rowHDRModel["1140"] != null)
                    {
                        int sfrTotal = item.Value.SFR?.RowsCount ?? 0;
                        rowHDRModel["1140"] = sfrTotal.ToString();
                        if (sfrTotal == 0)
                        {
                            rowHDRModel["1141"] = "N";
                        }
                    }

                    if (rowHDRModel["1186"] != null)
                    {
                        int sfbTotal = item.Value.SFB?.RowsCount ?? 0;
                        rowHDRModel["1186"] = sfbTotal.ToString();
                        if (sfbTotal == 0)
                        {
                            rowHDRModel["1187"] = "N";
                        }
                    }

                    if (rowHDRModel["1184"] != null)
                    {
                        int upaTotal = item.Value.UPA?.RowsCount ?? 0;
                        rowHDRModel["1184"] = upaTotal.ToString();
                        if (upaTotal == 0)
                        {
                            rowHDRModel["1185"] = "N";
                        }
                    }

                    if (rowHDRModel["1130"] != null)
                    {
                        int wsrTotal = item.Value.WSR?.RowsCount ?? 0;
                        rowHDRModel["1130"] = wsrTotal.ToString();
                        if (wsrTotal == 0)
                        {
                            rowHDRModel["1131"] = "N";
                        }
                    }

                    if (rowHDRModel["1170"] != null)
                    {
                        int imrTotal = item.Value.IMR?.RowsCount ?? 0;
                        rowHDRModel["1170"] = imrTotal.ToString();
                        if (imrTotal == 0)
                        {
                            rowHDRModel["1171"] = "N";
                        }
                    }

                    if (rowHDRModel["1172"] != null)
                    {
                        int ociTotal = item.Value.OCI?.RowsCount ?? 0;
                        rowHDRModel["1172"] = ociTotal.ToString();
                        if (ociTotal == 0)
                        {
                            rowHDRModel["1173"] = "N";
                        }
                    }

                    if (rowHDRModel["1144"] != null)
                    {
                        int msrTotal = item.Value.MSR?.RowsCount ?? 0;
                        rowHDRModel["1144"] = msrTotal.ToString();
                        if (msrTotal == 0)
                        {
                            rowHDRModel["1145"] = "N";
                        }
                    }

                    // The new header row is written after the copied rows, so it carries the
                    // lowest sequence number in the output.
                    item.Value.HDR.WriteRow(rowHDRModel);
                }
            }

            // Logged routing problems, such as a missing target stream or an unsplittable row, do
            // not clear errorFree. It is cleared only by the missing-MCR checks.
            return errorFree;
        }
    }
}
