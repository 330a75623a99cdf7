/*
 * Splits one loaded input set into several output sets, one per group of pallet-level containers,
 * and routes each row to the groups that its container, piece unit, component, account or
 * referenced record belongs to. Groups are built from the CSM keys, either by configured container
 * ID ranges or by type code. All other containers go under "Balance", and child containers are
 * added to their parents' groups. Routing runs in the order the caches need: CQT keys fill
 * mpu_to_group first, and CPT, MPA, PDR, PBC and RMR then fill lookups that later files read. Each
 * set that is kept then gets the input's header rows renumbered, plus a new current header whose
 * counts match the rows written.
 */
using MailDatFlatFile.Model;
using MailDatFlatFile.Model.FileModels;
using MailDatFlatFile.Model.ForeignKeys;
using MailDatFlatFile.Model.ForeignKeys.Internal;
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Reflection;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using MDFiles = daltebex.CommonX.Enumerations.MDFiles;

namespace MailDatFlatFile
{
    public partial class MDSplit : MDProcessBase
    {
        /// <summary>
        /// Returns the incoming errorFree value, set to false when the set has no entry points or
        /// when a CPT component or MPA account has no MCR reference. targetFiles receives one
        /// MDFileStream per non-empty group key, created in _TempFolder. Streams holding at most
        /// one file are disposed and removed again at the end. FKValues[_InputStream] must already
        /// hold the input's keys, because grouping and every routing step read from it.
        /// </summary>
        private bool SplitByPalletContainer(bool errorFree, DefaultDictionary<string, MDFileStream> targetFiles, MDSplitterOptions options)
        {
            // Strips the single quotes from the comma-separated list, so each entry compares
            // directly with a CSMTYPECODE string.
            var palletTypeList = MDTypes.PalletsListAll().Replace("'", "").Split(',');
            // A container counts as a pallet-level entry if it is a PACK, if it has a pallet type
            // code, or if it has a blank type code and its first CQT row a quantity of "1". The
            // null-conditional guards a container with no CQT row.
            var palletCsms = FKValues[_InputStream].CSM.Values.Where(csm => csm.CSMTYPECODE == ((int)CSMTYPECODE.PACK).ToString()
                                                                        || palletTypeList.Contains(csm.CSMTYPECODE)
                                                                        || (string.IsNullOrWhiteSpace(csm.CSMTYPECODE) && FKValues[_InputStream].CQT.Values.FirstOrDefault(cqt => cqt.ContainerID == csm.ContainerID)?.ContainerQuantity == "1"));
            // Maps a group key to the CSM keys routed to that output set. A container can sit in
            // several lists once the AGGR and blank-type passes below add children to their
            // parents' groups, and one list can hold the same container twice. Routing only asks
            // whether a list contains a container, so a repeat causes no extra write.
            Dictionary<string, List<KeysCSM>> csmGroups;

            // When container ID ranges are configured, pallet-level containers are grouped by the
            // one range that holds their numeric ContainerID. Otherwise they are grouped by
            // CSMTYPECODE.
            if (!string.IsNullOrWhiteSpace(options.CsmPalletContainerIdRangesToSplit))
            {
                var ranges = new List<Range<long>>();
                // Each comma-separated piece must be two numbers joined by a hyphen. For example
                // "100-199,500-599" gives two ranges. "100", "1-2-3" and "-5-9" all fail; the last
                // one splits into an empty piece, 5 and 9. Each failure surfaces as a
                // FormatException that names the piece.
                foreach (var range in options.CsmPalletContainerIdRangesToSplit.Split(','))
                {
                    try
                    {
                        var fromTo = range.Split('-').Select(rng => long.Parse(rng)).ToArray();
                        // The bare exception only serves to reach the catch below, which turns
                        // every parse failure into the same message.
                        if (fromTo.Length != 2)
                            throw new Exception();

                        ranges.Add(new Range<long>(fromTo[0], fromTo[1]));
                    }
                    catch
                    {
                        throw new FormatException("Cannot process range '" + range + "'");
                    }
                }

                // The key is the string form of the single range that contains the container. A
                // container in no range, or in more than one overlapping range, gets the catch-all
                // key "1-9223372036854775806", so one output set collects all of them.
                // Convert.ToInt64 needs a numeric ContainerID and throws on any other value.
                csmGroups = palletCsms.GroupBy(x =>
                {
                    var containerID = Convert.ToInt64(x.ContainerID);
                    var r = ranges.Where(rng => rng.Has(containerID)).Select(rng => rng.ToString()).ToArray();

                    if (r.Length == 0 || r.Length > 1) return "1-" + (long.MaxValue - 1);

                    return r[0];
                }).ToDictionary(grp => grp.Key, grp => grp.ToList());
            }
            else
            {
                // Each distinct type code becomes a key. Containers with an empty type code, which
                // qualified through a CQT quantity of "1", share the empty key, and that key gets
                // no output stream below.
                csmGroups = palletCsms.GroupBy(x => x.CSMTYPECODE)
                                      .ToDictionary(grp => grp.Key, grp => grp.ToList());
            }

            // grouped is a lazy query, so it is evaluated again for each CSM tested below. It
            // lists every container already placed by range or by type.
            var grouped = csmGroups.SelectMany(x => x.Value).Distinct();
            // Every container not placed above lands in "Balance", so rows of non-pallet
            // containers still reach an output set. This key is added even when its list is empty.
            csmGroups.Add("Balance", FKValues[_InputStream].CSM.Values.Where(csm => !grouped.Any(x => x.ContainerID == csm.ContainerID)).ToList());

            // An AGGR container with a parent is also put into every group that holds that parent.
            // This pass runs before the blank-type pass, so a blank-type child of an AGGR
            // container is added both to the AGGR's own group and to the groups of the AGGR's
            // parent.
            foreach (var csm in FKValues[_InputStream].CSM.Values.Where(x => x.CSMTYPECODE == ((int)CSMTYPECODE.AGGR).ToString()))
            {
                if (!string.IsNullOrWhiteSpace(csm.ParentContainerID))
                {
                    foreach (var grp in csmGroups.Where(x => x.Value.Any(child => child.ContainerID == csm.ParentContainerID)))
                        grp.Value.Add(csm);
                }
            }

            // A blank-type container joins every group that holds its parent. This is how the
            // contents of a pallet reach the pallet's set as well as Balance.
            foreach (var csm in FKValues[_InputStream].CSM.Values.Where(x => string.IsNullOrWhiteSpace(x.CSMTYPECODE)))
            {
                foreach (var grp in csmGroups.Where(x => x.Value.Any(child => child.ContainerID == csm.ParentContainerID)))
                    grp.Value.Add(csm);
            }

            // if no pallets found to split, write warning and get out
            if (csmGroups.Count == 0)
            {
                // The source file is copied unchanged to the output folder, replacing any file of
                // the same name, and is listed in OutputFiles. The input stream is disposed before
                // the copy.
                var fileName = _InputStream.FilePath;
                _InputStream.Dispose();
                var outputFileName = Path.Combine(_Options.OutputFilesPath, Path.GetFileName(fileName));
                File.Copy(fileName, outputFileName, true);

                OutputFiles.Add(outputFileName);
                LogMessageProcessWarning($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} does not contain any entry points. Nothing to split.", nameof(SplitByPalletContainer));
                errorFree = false;
            }
            else
            {
                // Group by pallet type to create target file streams
                foreach (var grp in csmGroups)
                {
                    string commonName = _Options.MDSetCommonName;
                    if (options.NamingOptionUseJobNumber)
                        commonName = FKValues[_InputStream].HDR.OrderByDescending(x => x.JobNumber).FirstOrDefault()?.JobNumber;

                    // A key that contains a hyphen, such as the catch-all range key, names its
                    // file by the type codes in the group. The name uses the smallest code by
                    // string comparison, plus "_" and the largest code when the group holds more
                    // than one container. Codes "3", "3" and "5" give "3_5", two "3" containers
                    // give "3_3", and a single "5" container gives "5".
                    if (grp.Key.Contains("-"))
                    {
                        var postfix = grp.Value.Min(x => x.CSMTYPECODE) + (grp.Value.Count > 1 ? "_" + grp.Value.Max(x => x.CSMTYPECODE) : "");

                        // The job number comes from the current HDR row (history status "C").
                        var grpName = BuildOutputFileName(postfix,
                                                          options.MDSetCommonName,
                                                          FKValues[_InputStream].HDR.FirstOrDefault(x => x.HeaderCode?.ToUpperInvariant() == "C").JobNumber,
                                                          options);
                        // The group key is also the lookup key in every routing step below, so
                        // targetFiles[groupID] finds this stream.
                        targetFiles.Add(grp.Key, new MDFileStream().InitializeNew(grpName, _TempFolder, options.MDVersionOutputFiles));
                    }
                    else if (!string.IsNullOrEmpty(grp.Key))
                    {
                        var grpName = BuildOutputFileName(grp.Key,
                                                          options.MDSetCommonName,
                                                          FKValues[_InputStream].HDR.FirstOrDefault(x => x.HeaderCode?.ToUpperInvariant() == "C").JobNumber,
                                                          options);
                        targetFiles.Add(grp.Key, new MDFileStream().InitializeNew(grpName, _TempFolder, options.MDVersionOutputFiles));
                    }
                }

                // stuff for caching
                var complist_cache = new DefaultDictionary<string, List<string>>();
                // These caches are filled by the early passes and read by later ones.
                // complist_cache maps ComponentID to groups, mpu_to_group maps a piece unit and
                // segment to groups, and mpa_cache maps an account ID to groups. ex_cache maps a
                // PDR or PBC key to one group, and rmr_cache maps an RMR value to groups. Each is
                // read through the DefaultDictionary indexer, where null for a missing key marks a
                // value not yet computed.
                var mpu_to_group = new DefaultDictionary<MpuPK, List<string>>();
                var mpa_cache = new DefaultDictionary<string, List<string>>();
                var ex_cache = new DefaultDictionary<string, string>();
                var rmr_cache = new DefaultDictionary<string, List<string>>();

                // Every CQT row registers its piece unit under three kinds of group: its own
                // container's groups, a sibling container's groups and its parent pallet's groups.
                // For example, piece unit M1 sits in container C5, segment S1, with C5 in Balance
                // and its parent in group "O". It ends with (M1, S1) mapped to Balance and "O".
                foreach (var cqt in FKValues[_InputStream].CQT.Values)
                {
                    var csm = FKValues[_InputStream].CSM[cqt.ContainerID];
                    KeysCSM siblingCsm = null;
                    KeysCSM parentCsm = null;

                    foreach (var groupID in csmGroups.Where(grp => grp.Value.Any(c => c.ContainerID == csm.ContainerID)).Select(grp => grp.Key))
                    {
                        // The key pairs the CQT's piece unit with its container's segment. This is
                        // the same pair that MCR, MPU and PAR rows are looked up by later.
                        var mpuPK = new MailDatFlatFile.Model.ForeignKeys.Internal.MpuPK(cqt.MailPieceUnitID, csm.SegmentID);
                        if (!mpu_to_group.ContainsKey(mpuPK)) mpu_to_group.Add(mpuPK, new List<string>());
                        // The Contains check keeps each group only once per key, even when many
                        // CQT rows share the same piece unit and segment.
                        if (!mpu_to_group[mpuPK].Contains(groupID)) mpu_to_group[mpuPK].Add(groupID);
                    }

                    // A sibling container's groups are filed under the sibling's own segment, so a
                    // lookup by piece unit and that segment reaches the sibling's sets.
                    if (csm.SiblingFlag == "Y")
                    {
                        siblingCsm = FKValues[_InputStream].CSM[csm.SiblingRefID];
                        foreach (var groupID in csmGroups.Where(grp => grp.Value.Any(c => c.ContainerID == siblingCsm.ContainerID)).Select(grp => grp.Key))
                        {
                            var mpuPK = new MailDatFlatFile.Model.ForeignKeys.Internal.MpuPK(cqt.MailPieceUnitID, siblingCsm.SegmentID);
                            if (!mpu_to_group.ContainsKey(mpuPK)) mpu_to_group.Add(mpuPK, new List<string>());
                            if (!mpu_to_group[mpuPK].Contains(groupID)) mpu_to_group[mpuPK].Add(groupID);
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(csm.ParentContainerID))
                    {
                        // A parent's groups are filed under the child container's segment, not the
                        // parent's, so a lookup by piece unit and that segment also reaches the
                        // pallet's set.
                        parentCsm = FKValues[_InputStream].CSM[csm.ParentContainerID];
                        // add the containing pallet to all entity points
                        foreach (var groupID in csmGroups.Where(grp => grp.Value.Any(c => c.ContainerID == parentCsm.ContainerID)).Select(grp => grp.Key))
                        {
                            var mpuPK = new MailDatFlatFile.Model.ForeignKeys.Internal.MpuPK(cqt.MailPieceUnitID, csm.SegmentID);
                            if (!mpu_to_group.ContainsKey(mpuPK)) mpu_to_group.Add(mpuPK, new List<string>());
                            if (!mpu_to_group[mpuPK].Contains(groupID)) mpu_to_group[mpuPK].Add(groupID);
                        }
                    }
                }

                // CPT rows go to the groups their MCR rows go to, those mpu_to_group holds for each
                // MCR row's piece unit and segment (its containers, their siblings and pallets). The
                // result is cached per ComponentID, and CCR, PAR and RMR reuse it later.
                for (int i = 0; _InputStream.CPT != null && i < _InputStream.CPT.RowsCount; i++)
                {
                    // Cancellation is checked once per row in every routing loop, so a cancelled
                    // split stops mid-file with an OperationCanceledException.
                    _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                    var row = _InputStream.CPT.Read<RowModelCPT>(i);
                    // ConvertRow receives the input version and options.MDVersionOutputFiles.
                    // Every routed row passes through it before it is written.
                    row = Extenmsions.ConvertRow(row, MDFiles.CPT, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                    List<string> outputFileGroups = complist_cache[row.ComponentID];
                    // A null entry means the component has not been resolved yet. An unreferenced
                    // component caches an empty list, so its error is logged only for its first
                    // CPT row. CCR rows for that component later find an empty list instead of
                    // null and are written nowhere.
                    if (outputFileGroups == null)
                    {
                        var lookupKeysList = FKValues[_InputStream].MCR.ByComponentID[row.ComponentID];
                        if (lookupKeysList == null)
                        {
                            errorFree = false;
                            LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} does not contain MCR references for ComponentID={row.ComponentID}.", nameof(SplitByPalletContainer));
                        }

                        outputFileGroups = new List<string>();

                        foreach (var mcr in lookupKeysList ?? new List<RowModelMCR>())
                        {
                            // A piece unit without a CQT row gives no group here; its MCR row fails
                            // further down.
                            foreach (var grp in mpu_to_group[new MpuPK(mcr.MailPieceUnitID, mcr.SegmentID)] ?? new List<string>())
                            {
                                if (!outputFileGroups.Contains(grp)) outputFileGroups.Add(grp);
                            }
                        }

                        complist_cache.Add(row.ComponentID, outputFileGroups);
                    }
                    foreach (var groupID in outputFileGroups.Distinct())
                    {
                        // targetFiles returns null for a group without a stream, such as the
                        // empty-key group. The error is logged and the row is left out of it.
                        var fileStream = targetFiles[groupID];
                        if (fileStream == null)
                        {
                            LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerType={groupID}.", nameof(SplitByPalletContainer));
                            continue;
                        }

                        // Files inside a target stream are created on the first write, so a set
                        // holds only the file types that received rows. The header step relies on
                        // this when it drops sets with at most one file and when it counts rows
                        // per file.
                        if (fileStream.CPT == null)
                            fileStream.CreateFile(MDFiles.CPT);
                        fileStream.CPT.WriteRow(row);
                    }
                }

                // MPA rows go to every group of every piece unit whose MCR row references the
                // account as primary, additional or adjustment account. Missing lookups become
                // empty lists, so Concat and SelectMany never see null.
                for (int i = 0; _InputStream.MPA != null && i < _InputStream.MPA.RowsCount; i++)
                {
                    _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                    var row = _InputStream.MPA.Read<RowModelMPA>(i);
                    var convertedRow = Extenmsions.ConvertRow(row, MDFiles.MPA, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                    var outputFileGroups = mpa_cache[convertedRow.MailerPostageAccountID];
                    if (outputFileGroups == null)
                    {
                        // Concat can list one MCR row more than once when that row names the
                        // account in several roles. The Distinct on MpuPK below collapses these
                        // before the groups are gathered.
                        IEnumerable<RowModelMCR> lookupKeysList = (FKValues[_InputStream].MCR.ByPrimaryMPAID[convertedRow.MailerPostageAccountID] ?? new List<RowModelMCR>())
                                                                  .Concat(FKValues[_InputStream].MCR.ByAdditionalPostageMPAID[convertedRow.MailerPostageAccountID] ?? new List<RowModelMCR>())
                                                                  .Concat(FKValues[_InputStream].MCR.ByPostageAdjustmentMPAID[convertedRow.MailerPostageAccountID] ?? new List<RowModelMCR>());

                        // After the ?? defaults the list is never null, so only an empty result
                        // logs here.
                        if (lookupKeysList == null || !lookupKeysList.Any())
                        {
                            errorFree = false;
                            LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} does not contain MCR references for ComponentID={convertedRow.MailerPostageAccountID}.", nameof(SplitByPalletContainer));
                        }

                        // The MpuPK here is built from the MCR's piece unit and segment.
                        outputFileGroups = lookupKeysList
                                                            .Select((r) => new MpuPK(r.MailPieceUnitID, r.SegmentID))
                                                            .Distinct()
                                                            .SelectMany((mpa) => mpu_to_group[mpa] ?? new List<string>()).Distinct().ToList();

                        // An account with no references caches an empty list, so its error is
                        // logged only once.
                        mpa_cache.Add(convertedRow.MailerPostageAccountID, outputFileGroups);
                    }

                    foreach (var groupID in outputFileGroups.Distinct())
                    {
                        var fileStream = targetFiles[groupID];
                        if (fileStream == null)
                        {
                            LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerType={groupID}.", nameof(SplitByPalletContainer));
                            continue;
                        }

                        if (fileStream.MPA == null)
                            fileStream.CreateFile(MDFiles.MPA);
                        fileStream.MPA.WriteRow(convertedRow);
                    }
                }


                // dic maps a PDR key from field 1018 to that PDR's row index. The index becomes
                // the PBCUniqueID of the generated PBC row. RMR, SFR, SFB and EPD rows rewrite
                // their PDR references through dic when GeneratePBCFromPDR is set.
                Dictionary<string, int> dic = new Dictionary<string, int>();
                // Only PDR and PBC are handled here. They run ahead of RMR, SFR, SFB and EPD
                // because those later passes read the ex_cache and dic that this loop fills.
                foreach (var fileKVP in _InputStream.Files.Where(z => z.Key == MDFiles.PDR || z.Key == MDFiles.PBC))
                {
                    for (int i = 0; i < fileKVP.Value.RowsCount; i++)
                    {
                        _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                        RowModelAny row = fileKVP.Value.Read<RowModelAny>(i);
                        row = Extenmsions.ConvertRow(row, fileKVP.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                        // For PDR and PBC, the container is found through the CQT named in field
                        // 1034. For any other file type the key would be null and
                        // the CSM lookup below has no container.
                        var containerTypeCode = (fileKVP.Key switch
                        {
                            MDFiles.PDR => FKValues[_InputStream].CQT[row["1034"]].ContainerID,
                            MDFiles.PBC => FKValues[_InputStream].CQT[row["1034"]].ContainerID,
                            _ => null
                        });
                        var csm = FKValues[_InputStream].CSM[containerTypeCode];

                        // The row goes to every group that holds the container reached through its
                        // CQT.
                        var targetFileGroups = csmGroups.Where(grp => grp.Value.Any(c => c.ContainerID == csm.ContainerID)).Select(grp => grp.Key).Distinct();
                        foreach (var groupID in targetFileGroups)
                        {
                            var fileStream = targetFiles[groupID];
                            if (fileStream == null)
                            {
                                LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerType={groupID}.", nameof(SplitByPalletContainer));
                                continue;
                            }

                            // ex_cache is keyed by PDR field 1018 and PBC field 1002. The recorded
                            // group is where SFB, EPD and RMR rows that reference that record are
                            // sent.
                            switch (fileKVP.Key)
                            {
                                case MDFiles.PDR:
                                    // A PDR or PBC whose container sits in two groups, such as
                                    // Balance and a parent's group, keeps the first group.
                                    if (!ex_cache.ContainsKey(row["1018"])) ex_cache.Add(row["1018"], groupID);
                                    break;
                                case MDFiles.PBC:
                                    if (!ex_cache.ContainsKey(row["1002"])) ex_cache.Add(row["1002"], groupID);
                                    break;
                            }

                            // With GeneratePBCFromPDR set, a PDR row is replaced by a new PBC row
                            // in the same set instead of being copied. The new row keeps the job,
                            // package and CQT references and fields 1122, 1117 and 2000. Its
                            // unique ID is the PDR's row index, so the fifth PDR row (index 4)
                            // gives PBCUniqueID "4". No PDR file is written in this mode, so the
                            // header's PDR count later becomes 0.
                            if (options.GeneratePBCFromPDR && fileKVP.Key == MDFiles.PDR)
                            {
                                // A PDR routed to a second group sets the same row index again.
                                dic[row["1018"]] = i;
                                RowModelPBC PBCRow = new RowModelPBC();
                                PBCRow.Initialize();
                                PBCRow.JobID = row["1001"];
                                PBCRow.PackageID = row["1012"];
                                PBCRow.PBCUniqueID = i + "";
                                PBCRow.ContainerQuantityID = row["1034"];
                                PBCRow["1122"] = row["1122"];
                                PBCRow["1117"] = row["1117"];
                                PBCRow["2000"] = row["2000"];
                                PBCRow["9999"] = "#";
                                PBCRow["LineDelimiter"] = "\r\n";
                                if (fileStream.PBC is null)
                                    fileStream.CreateFile(MDFiles.PBC);
                                fileStream.PBC.WriteRow(PBCRow);
                            }
                            else
                            {
                                // Without that option, PDR and PBC rows are written unchanged
                                // apart from version conversion.
                                if (fileStream.Files[fileKVP.Key] == null)
                                    fileStream.CreateFile(fileKVP.Key);
                                fileStream.Files[fileKVP.Key].WriteRow(row);
                            }
                        }
                    }
                }

                // RMR rows follow their referenced record. Types "P" and "B" use the PDR or PBC
                // group from ex_cache, and "C" uses the component groups. A component without a
                // CPT row, or any other type, yields no group.
                for (int i = 0; _InputStream.RMR != null && i < _InputStream.RMR.RowsCount; i++)
                {
                    _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                    var row = _InputStream.RMR.Read<RowModelAny>(i);
                    row = Extenmsions.ConvertRow(row, MDFiles.RMR, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                    // Routing is decided from the original reference, before the PBC rewrite
                    // below, because ex_cache and complist_cache are keyed by the original values.
                    var outputFileGroups = row["1003"].ToUpperInvariant() switch
                    {
                        "P" => new List<string> { ex_cache[row["1002"]] },
                        "B" => new List<string> { ex_cache[row["1002"]] },
                        "C" => complist_cache[row["1002"]] ?? new List<string>(),
                        _ => new List<string>(),
                    };

                    // rmr_cache keeps the groups of the first RMR row for each field 1009 value.
                    // RMS and RMB rows whose field 1002 holds that value follow those groups.
                    if (!rmr_cache.ContainsKey(row["1009"]))
                        rmr_cache.Add(row["1009"], outputFileGroups);

                    // In PBC generation mode a PDR reference becomes a PBC reference: type "P"
                    // turns into "B", and the key becomes the generated PBC's unique ID. An RMR
                    // that pointed at the PDR keyed "X", which was row 4, now points at "4".
                    if (row["1003"].ToUpperInvariant() == "P" && options.GeneratePBCFromPDR)
                    {
                        row["1003"] = "B";
                        row["1002"] = dic[row["1002"]] + "";
                    }

                    foreach (var groupID in outputFileGroups.Distinct())
                    {
                        var fileStream = targetFiles[groupID];
                        if (fileStream == null)
                        {
                            LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerType={groupID}.", nameof(SplitByPalletContainer));
                            continue;
                        }

                        if (fileStream.Files[MDFiles.RMR] == null)
                            fileStream.CreateFile(MDFiles.RMR);
                        fileStream.Files[MDFiles.RMR].WriteRow(row);
                    }
                }

                // CQT rows follow their own container's groups. Each group is also recorded in the
                // CQT key's SplitGroups, including groups without a stream. The SEG pass below
                // reads SplitGroups to recompute mixed full-service flags, so this loop must run
                // before it.
                for (int i = 0; i < _InputStream.CQT.RowsCount; i++)
                {
                    _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                    var row = _InputStream.CQT.Read<RowModelCQT>(i);
                    row = Extenmsions.ConvertRow(row, MDFiles.CQT, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                    var csm = FKValues[_InputStream].CSM[row.ContainerID];

                    // A CQT whose container sits both in Balance and in a parent's group is
                    // written to both sets.
                    var targetFileGroups = csmGroups.Where(grp => grp.Value.Any(c => c.ContainerID == csm.ContainerID)).Select(grp => grp.Key).Distinct();
                    foreach (var groupID in targetFileGroups)
                    {
                        FKValues[_InputStream].CQT[row.ContainerQuantityID].SplitGroups.Add(groupID);
                        var fileStream = targetFiles[groupID];
                        if (fileStream == null)
                        {
                            LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerType={groupID}.", nameof(SplitByPalletContainer));
                            continue;
                        }

                        if (fileStream.Files[MDFiles.CQT] == null)
                            fileStream.CreateFile(MDFiles.CQT);
                        fileStream.Files[MDFiles.CQT].WriteRow(row);
                    }
                }

                // route all records that should go to the same file as the nearest neighbor
                foreach (var ff in _InputStream.Files)
                {
                    switch (ff.Key)
                    {
                        // CCR rows reuse the CPT grouping. A component with no CPT row is logged,
                        // and the row is written to no set.
                        case MDFiles.CCR:
                            for (int i = 0; i < ff.Value.RowsCount; i++)
                            {
                                _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                var row = ff.Value.Read<RowModelCCR>(i);
                                row = Extenmsions.ConvertRow(row, ff.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                                var outputFileGroups = complist_cache[row.ComponentID];
                                if (outputFileGroups == null)
                                {
                                    LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} does not contain CPT record with ComponentID={row.ComponentID}.", nameof(SplitByPalletContainer));
                                    continue;
                                }

                                foreach (var groupID in outputFileGroups.Distinct())
                                {
                                    var fileStream = targetFiles[groupID];
                                    if (fileStream == null)
                                    {
                                        LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerType={groupID}.", nameof(SplitByPalletContainer));
                                        continue;
                                    }

                                    if (fileStream.CCR == null)
                                        fileStream.CreateFile(MDFiles.CCR);
                                    fileStream.CCR.WriteRow(row);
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
                            for (int i = 0; i < ff.Value.RowsCount; i++)
                            {
                                _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                var row = ff.Value.Read<RowModelAny>(i);
                                row = Extenmsions.ConvertRow(row, ff.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                                // These files name their container directly: IMR in field 1002,
                                // OCI in field 1101 and the others in field 1006. The row goes to
                                // every group that holds that container.
                                var containerTypeCode = ff.Key switch
                                {
                                    MDFiles.IMR => row["1002"],
                                    MDFiles.OCI => row["1101"],
                                    MDFiles.ICR => row["1006"],
                                    MDFiles.MIR => row["1006"],
                                    MDFiles.PLR => row["1006"],
                                    MDFiles.SNR => row["1006"],
                                    MDFiles.CSM => row["1006"],
                                    _ => null
                                };
                                var csm = FKValues[_InputStream].CSM[containerTypeCode];

                                var targetFileGroups = csmGroups.Where(grp => grp.Value.Any(c => c.ContainerID == csm.ContainerID)).Select(grp => grp.Key).Distinct();
                                foreach (var groupID in targetFileGroups)
                                {
                                    var fileStream = targetFiles[groupID];
                                    if (fileStream == null)
                                    {
                                        LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerType={groupID}.", nameof(SplitByPalletContainer));
                                        continue;
                                    }

                                    if (fileStream.Files[ff.Key] == null)
                                        fileStream.CreateFile(ff.Key);
                                    fileStream.Files[ff.Key].WriteRow(row);
                                }
                            }
                            break;
                        case MDFiles.MPU:
                        case MDFiles.MCR:
                        case MDFiles.PAR:
                            // MPU and MCR rows are keyed by fields 1003 and 1002. These are passed
                            // in the same order as MailPieceUnitID and SegmentID were when
                            // mpu_to_group was filled, so the rows follow their piece unit's
                            // groups.
                            for (int i = 0; i < ff.Value.RowsCount; i++)
                            {
                                _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                var row = ff.Value.Read<RowModelAny>(i);
                                row = Extenmsions.ConvertRow(row, ff.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                                // PAR rows go to both their piece unit's groups and their
                                // component's groups.
                                var outputFileGroups = ff.Key switch
                                {
                                    MDFiles.MCR => mpu_to_group[new MpuPK(row["1003"], row["1002"])],
                                    MDFiles.MPU => mpu_to_group[new MpuPK(row["1003"], row["1002"])],
                                    MDFiles.PAR => (mpu_to_group[new MpuPK(row["1003"], row["1002"])] ?? new List<string>()).Concat(complist_cache[row["1004"]] ?? new List<string>()).ToList(),
                                    _ => null
                                };

                                // An empty or null group list is logged, and the row is written
                                // to no set.
                                if (outputFileGroups == null || outputFileGroups.Count == 0)
                                {
                                    LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} cannot split file {ff.Key}.", nameof(SplitByPalletContainer));
                                    continue;
                                }
                                // Distinct removes any group that both the piece unit and the
                                // component supplied to a PAR row.
                                foreach (var groupID in outputFileGroups.Distinct())
                                {
                                    var fileStream = targetFiles[groupID];
                                    if (fileStream == null)
                                    {
                                        LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerType={groupID}.", nameof(SplitByPalletContainer));
                                        continue;
                                    }

                                    if (fileStream.Files[ff.Key] == null)
                                        fileStream.CreateFile(ff.Key);
                                    fileStream.Files[ff.Key].WriteRow(row);
                                }
                            }
                            break;
                        case MDFiles.SEG:
                        case MDFiles.WSR:
                        case MDFiles.MSR:
                            for (int i = 0; i < ff.Value.RowsCount; i++)
                            {
                                _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                var row = ff.Value.Read<RowModelAny>(i);
                                row = Extenmsions.ConvertRow(row, ff.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                                var segID = ff.Key switch
                                {
                                    MDFiles.SEG => row["1002"],
                                    MDFiles.WSR => row["1002"],
                                    MDFiles.MSR => row["1002"],
                                    _ => null
                                };
                                // SEG, WSR and MSR rows take field 1002 as their segment and go to
                                // the groups of every container in that segment. A segment with no
                                // containers is written to no set, and no log entry is made.
                                var targetFileGroups = FKValues[_InputStream].CSM.Values
                                                       .Where(csm => csm.SegmentID == segID)
                                                       .SelectMany(csm => csmGroups.Where(grp => grp.Value.Any(c => c.ContainerID == csm.ContainerID)).Select(grp => grp.Key))
                                                       .Distinct();
                                // This is decided once from the original value. Field 1146 of the
                                // row is overwritten for each group below, and that must not
                                // change the test for the next group.
                                bool mixedFullService = ff.Key == MDFiles.SEG && row["1146"] == "M";

                                foreach (var groupID in targetFileGroups.Distinct())
                                {
                                    var fileStream = targetFiles[groupID];
                                    if (fileStream == null)
                                    {
                                        LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerType={groupID}.", nameof(SplitByPalletContainer));
                                        continue;
                                    }

                                    if (fileStream.Files[ff.Key] == null)
                                        fileStream.CreateFile(ff.Key);

                                    if (mixedFullService)
                                    {
                                        // The flag is recomputed from the CQT rows of this set and
                                        // segment. Distinct flags {"F"} give "F", {"F", " "} give
                                        // "M", and flags without "F" give a blank.
                                        var flags = FKValues[_InputStream].CQT.Values
                                                    .Where(cqt => cqt.SplitGroups.Contains(groupID) && FKValues[_InputStream].CSM[cqt.ContainerID].SegmentID == segID)
                                                    .Select(cqt => cqt.FullServiceFlag)
                                                    .Distinct()
                                                    .ToArray();
                                        row["1146"] = flags.Length == 1 && flags[0] == "F" ? "F" : flags.Contains("F") ? "M" : " ";
                                    }

                                    fileStream.Files[ff.Key].WriteRow(row);
                                }
                            }
                            break;
                        case MDFiles.PQT:
                        case MDFiles.SFR:
                        case MDFiles.UPA:
                            // In PBC generation mode UPA rows are dropped entirely. PQT and SFR
                            // rows are routed in either mode.
                            if (!options.GeneratePBCFromPDR || ff.Key != MDFiles.UPA)
                            {
                                for (int i = 0; i < ff.Value.RowsCount; i++)
                                {
                                    _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                    var row = ff.Value.Read<RowModelAny>(i);
                                    row = Extenmsions.ConvertRow(row, ff.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                                    // These files reach their container through a CQT key: PQT and
                                    // UPA in field 1034, SFR in field 1006.
                                    var containerTypeCode = ff.Key switch
                                    {
                                        MDFiles.PQT => FKValues[_InputStream].CQT[row["1034"]].ContainerID,
                                        MDFiles.SFR => FKValues[_InputStream].CQT[row["1006"]].ContainerID,
                                        MDFiles.UPA => FKValues[_InputStream].CQT[row["1034"]].ContainerID,
                                        _ => null
                                    };
                                    var csm = FKValues[_InputStream].CSM[containerTypeCode];

                                    var targetFileGroups = csmGroups.Where(grp => grp.Value.Any(c => c.ContainerID == csm.ContainerID)).Select(grp => grp.Key);

                                    // SFR rows point at a PDR through field 1018. In PBC
                                    // generation mode that reference becomes the generated PBC's
                                    // unique ID. Routing does not depend on this field, so the
                                    // rewrite can come before the write loop.
                                    if (options.GeneratePBCFromPDR && ff.Key == MDFiles.SFR)
                                    {
                                        row["1018"] = dic[row["1018"]] + "";
                                    }

                                    foreach (var groupID in targetFileGroups.Distinct())
                                    {
                                        var fileStream = targetFiles[groupID];
                                        if (fileStream == null)
                                        {
                                            LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerType={groupID}.", nameof(SplitByPalletContainer));
                                            continue;
                                        }

                                        if (fileStream.Files[ff.Key] == null)
                                            fileStream.CreateFile(ff.Key);
                                        fileStream.Files[ff.Key].WriteRow(row);
                                    }
                                }
                            }
                            break;
                        case MDFiles.SFB:
                        case MDFiles.EPD:
                            for (int i = 0; i < ff.Value.RowsCount; i++)
                            {
                                _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                var row = ff.Value.Read<RowModelAny>(i);
                                row = Extenmsions.ConvertRow(row, ff.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                                // SFB and EPD rows go to the single set that took the PDR or PBC
                                // they reference: SFB by field 1018, EPD by field 1002. The lookup
                                // happens before the key is rewritten.
                                var groupID = ff.Key switch
                                {
                                    MDFiles.SFB => ex_cache[row["1018"]],
                                    MDFiles.EPD => ex_cache[row["1002"]],
                                    _ => null
                                };

                                // In PBC generation mode the reference switches to the generated
                                // PBC's unique ID, as for RMR and SFR rows.
                                if (options.GeneratePBCFromPDR)
                                {
                                    if (ff.Key == MDFiles.SFB)
                                        row["1018"] = dic[row["1018"]] + "";
                                    else if (ff.Key == MDFiles.EPD)
                                        row["1002"] = dic[row["1002"]] + "";
                                }

                                // A key missing from ex_cache gives a null groupID. targetFiles
                                // then returns null, and the row is logged and left out.
                                var fileStream = targetFiles[groupID];
                                if (fileStream == null)
                                {
                                    LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerType={groupID}.", nameof(SplitByPalletContainer));
                                    continue;
                                }

                                if (fileStream.Files[ff.Key] == null)
                                    fileStream.CreateFile(ff.Key);
                                fileStream.Files[ff.Key].WriteRow(row);
                            }
                            break;
                        case MDFiles.RMS:
                        case MDFiles.RMB:
                            for (int i = 0; i < ff.Value.RowsCount; i++)
                            {
                                _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                var row = ff.Value.Read<RowModelAny>(i);
                                row = Extenmsions.ConvertRow(row, ff.Key, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                                // RMS and RMB rows follow the RMR groups cached under their field
                                // 1002.
                                var outputFileGroups = ff.Key switch
                                {
                                    MDFiles.RMS => rmr_cache[row["1002"]],
                                    MDFiles.RMB => rmr_cache[row["1002"]],
                                    _ => null
                                };

                                foreach (var groupID in outputFileGroups.Distinct())
                                {
                                    var fileStream = targetFiles[groupID];
                                    if (fileStream == null)
                                    {
                                        LogMessageProcessError($"{Path.GetFileNameWithoutExtension(_InputStream.FilePath)} - no target file for ContainerType={groupID}.", nameof(SplitByPalletContainer));
                                        continue;
                                    }

                                    if (fileStream.Files[ff.Key] == null)
                                        fileStream.CreateFile(ff.Key);
                                    fileStream.Files[ff.Key].WriteRow(row);
                                }
                            }
                            break;
                        case MDFiles.HDR:
                            break;
                        case MDFiles.MPA:
                            break;
                        default:
                            break;
                    }
                }

                // make a HDR for all Files
                var maxHSN = FKValues[_InputStream].HDR.FirstOrDefault(x => x.HeaderCode?.ToUpperInvariant() == "C");
                // ToList takes a snapshot, so entries can be removed from targetFiles inside the
                // loop.
                foreach (var kvp in targetFiles.ToList())
                {
                    // A set that received rows for at most one file type is disposed and dropped
                    // before any HDR file is added to it.
                    if (kvp.Value.Files.Count <= 1)
                    {
                        kvp.Value.Dispose();
                        targetFiles.Remove(kvp.Key);
                        continue;
                    }

                    // Sequence numbers start from the highest HistoricalSequenceNum across every
                    // loaded input's header rows and count down. With a maximum of 5 and three
                    // input header rows, the copies get 5, 4 and 3 and the new header gets 2. The
                    // value is recomputed for each set, so every set uses the same numbers. A
                    // maximum below 1 restarts the count at 9999.
                    long hsnDictValue = FKValues.Values.SelectMany(x => x.HDR).Max(x => x.HistoricalSequenceNum);

                    MDFileStream originalHDR = null;
                    long originalHSN = -1;
                    // An input without header rows leaves the set without an HDR file.
                    if (_InputStream.HDR == null || _InputStream.HDR.RowsCount == 0)
                        continue;

                    // create output file
                    if (kvp.Value.HDR == null)
                        kvp.Value.CreateFile(MDFiles.HDR);

                    if (hsnDictValue < 1)
                        hsnDictValue = 9999;

                    // The job name is customised only when custom naming conventions exist, while
                    // the job number always goes through GetCustomizedJobName. Each call gets the
                    // output layout's length for its field (1103 or 1102), the group key and the
                    // current job number.
                    string jobnamestring = _Options.CustomNamingConventions.Count > 0
                                               ? GetCustomizedJobName(maxHSN.JobName, kvp.Value.HDR.RowDefinition.FirstOrDefault(x => x.Name == "1103").Length, kvp.Key, maxHSN.JobNumber, _Options)
                                               : maxHSN.JobName;
                    string jobnumberstring = GetCustomizedJobName(maxHSN.JobNumber, kvp.Value.HDR.RowDefinition.FirstOrDefault(x => x.Name == "1102").Length, kvp.Key, maxHSN.JobNumber, _Options);

                    // create the HDR
                    for (long i = 0; _InputStream.HDR != null && i < _InputStream.HDR.RowsCount; i++)
                    {
                        _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                        var row = _InputStream.HDR.Read<RowModelHDR>(i);
                        row = Extenmsions.ConvertRow(row, MDFiles.HDR, FKValues[_InputStream], _InputStream.Version, options.MDVersionOutputFiles);

                        row.HistoricalSequenceNum = hsnDictValue.ToString();
                        hsnDictValue--;

                        // Field 1101 gets the requested output version, or the input's version
                        // when none was given.
                        if (!string.IsNullOrWhiteSpace(options.MDVersionOutputFiles))
                        {
                            row["1101"] = options.MDVersionOutputFiles;
                        }
                        else
                        {
                            row["1101"] = _InputStream.Version;
                        }

                        // The index of the first row whose field 1148 was "C" is taken before that
                        // field is overwritten with "H". The new header is cloned from this row.
                        if (originalHDR == null && row["1148"]?.ToUpperInvariant() == "C")
                        {
                            originalHSN = i;
                            originalHDR = _InputStream;
                        }
                        row["1148"] = "H";

                        kvp.Value.HDR.WriteRow(row);


                    }
                    // The build number starts as the literal and is replaced by the executing
                    // assembly's file version when that can be read. Any failure keeps the
                    // literal.
                    string build_num = "7.1.0.10";
                    try
                    {
                        var asm = Assembly.GetExecutingAssembly();
                        if (asm != null)
                        {
                            string my_path = asm.Location;
                            FileVersionInfo ver = FileVersionInfo.GetVersionInfo(my_path);
                            build_num = ver.FileVersion;
                        }
                    }
                    catch { }

                    // Clone the current entry as a start point for the new header
                    var newRow = originalHDR.HDR.Read<RowModelHDR>(originalHSN);
                    newRow = Extenmsions.ConvertRow(newRow, MDFiles.HDR, FKValues[originalHDR], _InputStream.Version, options.MDVersionOutputFiles);
                    newRow.HistoricalSequenceNum = hsnDictValue.ToString();
                    hsnDictValue--;

                    // Job number and job name take the customised values. Fields 1150, 1155 and
                    // 1156 get fixed strings, and field 1151 gets the build number.
                    newRow["1102"] = jobnumberstring;
                    newRow["1103"] = jobnamestring;
                    newRow["1150"] = "Example Vendor Inc.";
                    newRow["1155"] = "MDManager .NET";
                    newRow["1151"] = build_num;
                    newRow["1156"] = "support@vendor.example";

                    if (!string.IsNullOrWhiteSpace(options.MDVersionOutputFiles))
                    {
                        newRow["1101"] = options.MDVersionOutputFiles;
                    }
                    else
                    {
                        newRow["1101"] = _InputStream.Version;
                    }

                    // Each count field that reads non-null is set to this set's row count for the
                    // matching file. A count of 0 also sets the flag field after it to "N". For
                    // example, a set with no CPT file gets "0" in field 1118 and "N" in field
                    // 1119. A nonzero count leaves the cloned flag unchanged.
                    if (newRow["1118"] != null)
                    {
                        var cpt_count = kvp.Value.CPT?.RowsCount ?? 0;
                        newRow["1118"] = "" + (cpt_count);
                        if (cpt_count == 0)
                        {
                            newRow["1119"] = "N";
                        }
                    }
                    if (newRow["1181"] != null)
                    {
                        var ccr_count = kvp.Value.CCR?.RowsCount ?? 0;
                        newRow["1181"] = "" + (ccr_count);
                        if (ccr_count == 0)
                        {
                            newRow["1180"] = "N";
                        }
                    }
                    if (newRow["1126"] != null)
                    {
                        var cqt_count = kvp.Value.CQT?.RowsCount ?? 0;
                        newRow["1126"] = "" + (cqt_count);
                        if (cqt_count == 0)
                        {
                            newRow["1127"] = "N";
                        }
                    }
                    if (newRow["1120"] != null)
                    {
                        var csm_count = kvp.Value.CSM?.RowsCount ?? 0;
                        newRow["1120"] = "" + (csm_count);
                        if (csm_count == 0)
                        {
                            newRow["1121"] = "N";
                        }
                    }
                    if (newRow["1188"] != null)
                    {
                        var epd_count = kvp.Value.EPD?.RowsCount ?? 0;
                        newRow["1188"] = "" + (epd_count);
                        if (epd_count == 0)
                        {
                            newRow["1189"] = "N";
                        }
                    }
                    if (newRow["1136"] != null) //ICR
                    {
                        var icr_count = kvp.Value.ICR?.RowsCount ?? 0;
                        newRow["1136"] = "" + (icr_count);
                        if (icr_count == 0)
                        {
                            newRow["1137"] = "N";
                        }
                    }
                    if (newRow["1158"] != null)
                    {
                        var mpa_count = kvp.Value.MPA?.RowsCount ?? 0;
                        newRow["1158"] = "" + (mpa_count);
                        if (mpa_count == 0)
                        {
                            newRow["1159"] = "N";
                        }
                    }
                    if (newRow["1113"] != null)
                    {
                        var mpu_count = kvp.Value.MPU?.RowsCount ?? 0;
                        newRow["1113"] = "" + (mpu_count);
                        if (mpu_count == 0)
                        {
                            newRow["1114"] = "N";
                        }
                    }
                    if (newRow["1142"] != null)
                    {
                        var mir_count = kvp.Value.MIR?.RowsCount ?? 0;
                        newRow["1142"] = "" + (mir_count);
                        if (mir_count == 0)
                        {
                            newRow["1143"] = "N";
                        }
                    }
                    if (newRow["1144"] != null)
                    {
                        var msr_count = kvp.Value.MSR?.RowsCount ?? 0;
                        newRow["1144"] = "" + (msr_count);
                        if (msr_count == 0)
                        {
                            newRow["1145"] = "N";
                        }
                    }
                    if (newRow["1115"] != null)
                    {
                        var mcr_count = kvp.Value.MCR?.RowsCount ?? 0;
                        newRow["1115"] = "" + (mcr_count);
                        if (mcr_count == 0)
                        {
                            newRow["1116"] = "N";
                        }
                    }
                    if (newRow["1134"] != null)
                    {
                        var plr_count = kvp.Value.PLR?.RowsCount ?? 0;
                        newRow["1134"] = "" + (plr_count);
                        if (plr_count == 0)
                        {
                            newRow["1135"] = "N";
                        }
                    }
                    if (newRow["1128"] != null)
                    {
                        var pqt_count = kvp.Value.PQT?.RowsCount ?? 0;
                        newRow["1128"] = "" + (pqt_count);
                        if (pqt_count == 0)
                        {
                            newRow["1129"] = "N";
                        }
                    }
                    // For PBC and PDR, a cloned "N" flag also becomes "O" when rows exist. In PBC
                    // generation mode a set with generated PBC rows has a PBC count above 0 and a
                    // PDR count of 0. Field 1139 then becomes "N", and an "N" in field 1179
                    // becomes "O".
                    if (newRow["1178"] != null)
                    {
                        var pbc_count = (kvp.Value.PBC?.RowsCount ?? 0);
                        newRow["1178"] = "" + pbc_count;
                        if (pbc_count == 0)
                        {
                            newRow["1179"] = "N";
                        }
                        else if (newRow["1179"] == "N")
                        {
                            newRow["1179"] = "O"; // PBC rows were written although the original flag said none
                        }
                    }
                    if (newRow["1138"] != null)
                    {
                        var ppd_count = (kvp.Value.PDR?.RowsCount ?? 0);
                        newRow["1138"] = "" + ppd_count;
                        if (ppd_count == 0)
                        {
                            newRow["1139"] = "N";
                        }
                        else if (newRow["1139"] == "N")
                        {
                            newRow["1139"] = "O"; // PDR rows were written although the original flag said none
                        }
                    }
                    if (newRow["1146"] != null)
                    {
                        var par_count = kvp.Value.PAR?.RowsCount ?? 0;
                        newRow["1146"] = "" + par_count;
                        if (par_count == 0)
                        {
                            newRow["1147"] = "N";
                        }
                    }
                    if (newRow["1195"] != null)
                    {
                        var rmb_count = kvp.Value.RMB?.RowsCount ?? 0;
                        newRow["1195"] = "" + (rmb_count);
                        if (rmb_count == 0)
                        {
                            newRow["1196"] = "N";
                        }
                    }
                    if (newRow["1190"] != null)
                    {
                        var rmr_count = kvp.Value.RMR?.RowsCount ?? 0;
                        newRow["1190"] = "" + (rmr_count);
                        if (rmr_count == 0)
                        {
                            newRow["1191"] = "N";
                        }
                    }
                    if (newRow["1193"] != null)
                    {
                        var rms_count = kvp.Value.RMS?.RowsCount ?? 0;
                        newRow["1193"] = "" + (rms_count);
                        if (rms_count == 0)
                        {
                            newRow["1194"] = "N";
                        }
                    }
                    if (newRow["1132"] != null)
                    {
                        var snr_count = kvp.Value.SNR?.RowsCount ?? 0;
                        newRow["1132"] = "" + snr_count;
                        if (snr_count == 0)
                        {
                            newRow["1133"] = "N";
                        }
                    }
                    if (newRow["1111"] != null)
                    {
                        var seg_count = kvp.Value.SEG?.RowsCount ?? 0;
                        newRow["1111"] = "" + seg_count;
                        if (seg_count == 0)
                        {
                            newRow["1112"] = "N";
                        }
                    }
                    if (newRow["1140"] != null)
                    {
                        var sfr_count = kvp.Value.SFR?.RowsCount ?? 0;
                        newRow["1140"] = "" + sfr_count;
                        if (sfr_count == 0)
                        {
                            newRow["1141"] = "N";
                        }
                    }
                    if (newRow["1186"] != null)
                    {
                        var sfb_count = kvp.Value.SFB?.RowsCount ?? 0;
                        newRow["1186"] = "" + sfb_count;
                        if (sfb_count == 0)
                        {
                            newRow["1187"] = "N";
                        }
                    }
                    if (newRow["1184"] != null)
                    {
                        var upa_count = kvp.Value.UPA?.RowsCount ?? 0;
                        newRow["1184"] = "" + upa_count;
                        if (upa_count == 0)
                        {
                            newRow["1185"] = "N";
                        }
                    }
                    if (newRow["1130"] != null)
                    {
                        var wsr_count = kvp.Value.WSR?.RowsCount ?? 0;
                        newRow["1130"] = "" + wsr_count;
                        if (wsr_count == 0)
                        {
                            newRow["1131"] = "N";
                        }
                    }
                    if (newRow["1170"] != null)
                    {
                        var imr_count = kvp.Value.IMR?.RowsCount ?? 0;
                        newRow["1170"] = "" + imr_count;
                        if (imr_count == 0)
                        {
                            newRow["1171"] = "N";
                        }
                    }
                    if (newRow["1172"] != null)
                    {
                        var oci_count = kvp.Value.OCI?.RowsCount ?? 0;
                        newRow["1172"] = "" + oci_count;
                        if (oci_count == 0)
                        {
                            newRow["1173"] = "N";
                        }
                    }
                    if (newRow["1144"] != null)
                    {
                        var msr_count = kvp.Value.MSR?.RowsCount ?? 0;
                        newRow["1144"] = "" + msr_count;
                        if (msr_count == 0)
                        {
                            newRow["1145"] = "N";
                        }
                    }

                    // The new header is written after the history rows, so it is the last HDR row
                    // in the set.
                    kvp.Value.HDR.WriteRow(newRow);
                }
            }

            // errorFree is not changed by the logged "no target file", "cannot split" and
            // missing-CPT errors. Only the no-entry-point case and missing MCR references for CPT
            // or MPA rows set it to false.
            return errorFree;
        }
    }
}
