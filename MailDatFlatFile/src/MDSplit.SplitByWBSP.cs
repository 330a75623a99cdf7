/*
 * Splits one loaded input set into several output sets, one per group code read from the custom
 * split tray level setting, plus a BAL group for containers that no code claims. Containers are
 * grouped first. From that map the code derives an MPU map, cached component and account group
 * lists, and two routing tables keyed by ScaleX and RMR values. Each remaining input file is then
 * read row by row, converted to the output version, and written to the stream of every group its
 * keys lead to, with files created on first write. The passes must keep their order because later
 * ones read caches that earlier ones fill: CPT before CCR and summary labels, PDR/PBC before RMR
 * and error rows, RMR before statement rows, and CQT before Segment. Each output that received
 * more than one file then gets a rebuilt header history with recounted record totals.
 */
using MailDatFlatFile.Model.FileModels;
using MailDatFlatFile.Model.ForeignKeys;
using MailDatFlatFile.Model.ForeignKeys.Internal;
using NLog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using System.Data.SqlTypes;
using daltebex.Helpers.Misc;
using MailDatFlatFile.Model;

namespace MailDatFlatFile
{
    public partial class MDSplit : MDProcessBase
    {
        #region SplitByWBSP

        /// <summary>
        /// Splits the input set into one output set per WBSP group. Each container gets a list of
        /// groups, and every other file's rows follow their container, mail piece unit or component
        /// into those groups. The return value is false when nothing was split or when MCR
        /// references were missing.
        /// </summary>
        private bool SplitByWBSP(bool errorFree, DefaultDictionary<string, MDFileStream> targetFiles,
            MDSplitterOptions options)
        {
            // Ordered list of group codes for this run. Each code becomes a key in targetFiles and
            // the prefix of its output file name. The grouping switch also walks the codes in this
            // order, so each container's own group list follows the same order.
            var dependentReferencesSplit = new List<string>();

            // Look for WBSP options                     

            GetCustomSplitTrayLevel(out var customSplitTrayLevel);
            // The same setting string supplies both the extra folder name here and the group codes
            // parsed below, so changing its format affects both.
            var additionalFolder = GetAdditionalFolderWBSP(customSplitTrayLevel);
            var workingPath = Path.Combine(options.OutputFilesPath, additionalFolder);

            // Directory.CreateDirectory also creates any missing parent folders, so the output
            // path and the extra folder can both be new on the first run.
            if (!Directory.Exists(workingPath))
            {
                Directory.CreateDirectory(workingPath);
            }

            // Only the first ';'-separated token is checked, and each code is found by substring
            // match anywhere in it.
            var options_splits = customSplitTrayLevel.Split(';');
            if (options_splits.Count() > 0)
            {
                // Codes are added in the order of these checks, not in the order they appear in
                // the token. A token of "DOM OFS" still yields OFS first and DOM second. Any other
                // text in the token is ignored, and later tokens are never read.
                if (options_splits[0].Contains("OFS"))
                    dependentReferencesSplit.Add("OFS");
                if (options_splits[0].Contains("DOM"))
                    dependentReferencesSplit.Add("DOM");
                if (options_splits[0].Contains("SCF5D"))
                    dependentReferencesSplit.Add("SCF5D");
                if (options_splits[0].Contains("NDC5D"))
                    dependentReferencesSplit.Add("NDC5D");
                if (options_splits[0].Contains("NS5D"))
                    dependentReferencesSplit.Add("NS5D");
            }

            // BAL is added unless the options are exactly OFS and DOM. Those two between them take
            // every container that has an OriginZIP.
            if (!(dependentReferencesSplit.Count == 2 && dependentReferencesSplit.Contains("DOM") &&
                  dependentReferencesSplit.Contains("OFS")))
            {
                // BAL is always the last code in the list, so its output stream is created after
                // the streams of the named groups.
                if (!dependentReferencesSplit.Contains("BAL"))
                    dependentReferencesSplit.Add("BAL");
            }

            // With only BAL there is nothing to split. The input file is copied unchanged to the
            // output folder and false is returned.
            if (dependentReferencesSplit.Count == 1 && dependentReferencesSplit.Contains("BAL"))
            {
                // Nothing to be done.
                string inputFile = _InputStream.FilePath;
                // The input path is saved before the stream is disposed, and the copy below works
                // from that saved path rather than from the stream.
                _InputStream.Dispose();
                string callerToOwn = Path.Combine(_Options.OutputFilesPath, Path.GetFileName(inputFile));
                // The third argument lets the copy overwrite a file of the same name already in
                // the output folder, so a rerun does not fail on an existing file.
                File.Copy(inputFile, callerToOwn, true);
                // The copied input is reported to the caller as the only output of this call.
                OutputFiles.Add(callerToOwn);
                LogMessageProcessWarning(Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                         " does not contain WBSP options. Nothing to split.", "SplitByWBSP");
                // At this point no group streams have been added to targetFiles yet, so the caller
                // gets only the copied file together with the false result.
                errorFree = false;
                return errorFree;
            }

            // Create output files.
            foreach (var item in dependentReferencesSplit)
            {
                // The job number comes from the header row whose HistoricalSequenceNum is 9999.
                string outputFileName = BuildOutputFileName(item + "_" + options.MDSetCommonName,
                    options.MDSetCommonName, FKValues[_InputStream].HDR
                        .FirstOrDefault(p => p.HistoricalSequenceNum == 9999L).JobNumber, options);
                // One output stream per group, keyed by the group code. Later lookups by group
                // code depend on these keys.
                targetFiles.Add(item, new MDFileStream().InitializeNew(outputFileName, _TempFolder,
                    options.MDVersionOutputFiles));
            }

            // When the flag is already false on entry, the grouping and every write pass are
            // skipped. The empty group streams created above stay in targetFiles, and false is
            // returned at the end.
            if (errorFree)
            {
                // Maps ContainerID to its group codes. A container can belong to several groups,
                // for example DOM and SCF5D.
                var csmGroups = new DefaultDictionary<string, List<string>>();
                // Each case below only adds its code to the lists of qualifying containers and
                // never removes one, so a container can collect several codes. For example, with
                // DOM and SCF5D selected, a domestic container whose barcode has "G" as its first
                // letter ends with [DOM, SCF5D].
                foreach (var item in dependentReferencesSplit)
                {
                    switch (item)
                    {
                        case "OFS":
                            #region

                            {
                                // The OFS and DOM cases each keep their own copy of this prefix
                                // list. The two copies must stay identical for OFS and DOM to
                                // divide the containers that have an OriginZIP without overlap and
                                // without gaps.
                                var offshoreZipList = new List<string>()
                                {
                                    "006", "007", "008", "009", "967", "968", "969", "995", "996", "997", "998", "999"
                                };

                                // Compares the first three characters of OriginZIP with the list.
                                // Containers with a null OriginZIP are in neither OFS nor DOM.
                                bool predicateCDM(KeysCSM p) =>
                                    p.OriginZIP != null && offshoreZipList.Contains(p.OriginZIP.Substring(0, 3));

                                // Every container in the input's CSM set is tested. An OriginZIP
                                // shorter than three characters makes Substring throw
                                // ArgumentOutOfRangeException, which ends the whole split at this
                                // point.
                                var offshoreCont = FKValues[_InputStream].CSM.Values.Where(predicateCDM).ToList();

                                // With no qualifying container, the code keeps its output stream,
                                // but no rows reach it through containers.
                                if (offshoreCont.Count > 0)
                                {
                                    LogMessageProcessInfo("Generate split files for '" + item + "'");
                                    foreach (var off in offshoreCont)
                                    {
                                        // A container's list is created on its first code and
                                        // reused for later codes. The Contains check keeps each
                                        // code at most once per list, which matters because later
                                        // passes copy rows once per listed group.
                                        if (!csmGroups.ContainsKey(off.ContainerID))
                                            csmGroups.Add(off.ContainerID, new List<string>());
                                        if (!csmGroups[off.ContainerID].Contains(item))
                                            csmGroups[off.ContainerID].Add(item);
                                    }
                                }
                                else
                                {
                                    // Only a log entry is made here. The code stays in the list,
                                    // and its stream is removed later only if it ends up with one
                                    // file or none.
                                    LogMessageProcessInfo("There are no eligible records for '" + item + "'");
                                }

                                break;
                            }
                            #endregion
                        case "DOM":
                        {
                            #region

                            // This list must match the OFS list exactly. A prefix present in one
                            // list only would leave some containers in both OFS and DOM, or in
                            // neither.
                            var offshoreZipList = new List<string>()
                            {
                                "006", "007", "008", "009", "967", "968", "969", "995", "996", "997", "998", "999"
                            };

                            // This is the exact complement of the OFS test among containers that
                            // have an OriginZIP.
                            bool predicateCDM(KeysCSM p) =>
                                p.OriginZIP != null && !offshoreZipList.Contains(p.OriginZIP.Substring(0, 3));

                            // A container with a null OriginZIP fails this test as well as the OFS
                            // one. With only OFS and DOM selected, such a container gets no group
                            // here and is picked up by the BAL pass below.
                            var offshoreCont = FKValues[_InputStream].CSM.Values.Where(predicateCDM).ToList();

                            if (offshoreCont.Count > 0)
                            {
                                // A container that qualifies for both DOM and a later code, such
                                // as SCF5D, keeps both entries, and its rows are copied to both
                                // outputs.
                                LogMessageProcessInfo("Generate split files for '" + item + "'");
                                foreach (var off in offshoreCont)
                                {
                                    if (!csmGroups.ContainsKey(off.ContainerID))
                                        csmGroups.Add(off.ContainerID, new List<string>());
                                    if (!csmGroups[off.ContainerID].Contains(item))
                                        csmGroups[off.ContainerID].Add(item);
                                }
                            }
                            else
                            {
                                LogMessageProcessInfo("There are no eligible records for '" + item + "'");
                            }

                            break;
                            #endregion
                        }
                        case "SCF5D":
                        {
                            #region

                            // The NDC5D and NS5D cases repeat this letter set and negate this
                            // test. All three lists must stay equal for NDC5D to remain the exact
                            // complement of SCF5D.
                            var containersSCF5D = new List<string>()
                                {"G", "H", "I", "J", "K", "M", "N", "P", "Q"};

                            // Takes the first letter of the upper-cased DeliveryPointBarcode once
                            // digits and symbols are dropped, and checks it against the list. For
                            // example, "12g-7" gives "G", which qualifies.
                            bool predicateCDM(KeysCSM p) =>
                                p.DeliveryPointBarcode != null && p.DeliveryPointBarcode.ToUpperInvariant()
                                    .Where(char.IsLetter)
                                    .Select(c => c.ToString())
                                    .Take(1)
                                    .Any(containersSCF5D.Contains);


                            // Only the first letter counts, so "12A-G" gives "A" and does not
                            // qualify even though a "G" follows. A barcode with no letters at all
                            // never qualifies here, and such containers fall to NDC5D when it is
                            // selected.
                            var scf5dcont = FKValues[_InputStream].CSM.Values.Where(predicateCDM).ToList();

                            if (scf5dcont.Count > 0)
                            {
                                LogMessageProcessInfo("Generate split files for '" + item + "'");
                                foreach (var oSCF5D in scf5dcont)
                                {
                                            // As in the other cases, the list is created on the
                                            // container's first code and each code is kept at most
                                            // once.
                                            if (!csmGroups.ContainsKey(oSCF5D.ContainerID))
                                                    csmGroups.Add(oSCF5D.ContainerID, new List<string>());
                                            if (!csmGroups[oSCF5D.ContainerID].Contains(item))
                                                    csmGroups[oSCF5D.ContainerID].Add(item);
                                }
                            }
                            else
                            {
                                LogMessageProcessInfo("There are no eligible records for '" + item + "'");
                            }

                            break;
                            #endregion
                        }
                        // With SCF5D and NDC5D both selected, every container gets exactly one of
                        // the two codes, because this test is the negation of the SCF5D test.
                        case "NDC5D":
                        {
                            #region

                            var containersSCF5D = new List<string>()
                                {"G", "H", "I", "J", "K", "M", "N", "P", "Q"};


                            // The inverse of the SCF5D test. Containers with a null barcode
                            // qualify here.
                            bool predicateCDM(KeysCSM p) =>
                                !(p.DeliveryPointBarcode != null && p.DeliveryPointBarcode.ToUpperInvariant()
                                      .Where(char.IsLetter)
                                      .Select(c => c.ToString())
                                      .Take(1)
                                      .Any(containersSCF5D.Contains));


                            // This set includes containers with a null barcode, a barcode without
                            // letters, or a first letter outside the list.
                            var scf5dcont = FKValues[_InputStream].CSM.Values.Where(predicateCDM).ToList();

                            if (scf5dcont.Count > 0)
                            {
                                LogMessageProcessInfo("Generate split files for '" + item + "'");
                                foreach (var oSCF5D in scf5dcont)
                                {
                                            if (!csmGroups.ContainsKey(oSCF5D.ContainerID))
                                                    csmGroups.Add(oSCF5D.ContainerID, new List<string>());
                                            if (!csmGroups[oSCF5D.ContainerID].Contains(item))
                                                    csmGroups[oSCF5D.ContainerID].Add(item);
                                }
                            }
                            else
                            {
                                LogMessageProcessInfo("There are no eligible records for '" + item + "'");
                            }

                            break;
                            #endregion
                        }

                        // Every NS5D container also passes the NDC5D test. With both codes
                        // selected, such a container carries both codes and its rows are written
                        // to both outputs.
                        case "NS5D":
                        {
                            #region

                            var containersSCF5D = new List<string>() {"G", "H", "I", "J", "K", "M", "N", "P", "Q"};
                            // The comparison below is exact and case-sensitive, so a lowercase "b"
                            // or a null EntryPointType does not qualify.
                            var epTypes = new List<string>() {"B", "S"};

                            // The same inverse test as NDC5D, further limited to containers whose
                            // EntryPointType is "B" or "S".
                            bool predicateCDM(KeysCSM p) =>
                                !(p.DeliveryPointBarcode != null && p.DeliveryPointBarcode.ToUpperInvariant()
                                      .Where(char.IsLetter)
                                      .Select(c => c.ToString())
                                      .Take(1)
                                      .Any(containersSCF5D.Contains)) && (p.EntryPointType == epTypes[0] ||
                                                                 p.EntryPointType == epTypes[1]);


                            // The matches are collected before the loop so that the count can
                            // choose between the two log messages.
                            var scf5dcont = FKValues[_InputStream].CSM.Values.Where(predicateCDM).ToList();

                            if (scf5dcont.Count > 0)
                            {
                                LogMessageProcessInfo("Generate split files for '" + item + "'");
                                foreach (var oSCF5D in scf5dcont)
                                {
                                            if (!csmGroups.ContainsKey(oSCF5D.ContainerID))
                                                    csmGroups.Add(oSCF5D.ContainerID, new List<string>());
                                            if (!csmGroups[oSCF5D.ContainerID].Contains(item))
                                                    csmGroups[oSCF5D.ContainerID].Add(item);
                                }
                            }
                            else
                            {
                                LogMessageProcessInfo("There are no eligible records for '" + item + "'");
                            }

                            break;
                            #endregion
                        }
                    } // End switch.
                } // End foreach "item" in WBSP options.

                // ** Any remaining All Other Mail will only be placed in BAL container.
                foreach (var offshore in FKValues[_InputStream].CSM.Values)
                {
                    // Any container left without a code after all the cases is assigned to BAL
                    // alone. An example is a container with a null OriginZIP when only OFS and DOM
                    // are selected.
                    if (!csmGroups.ContainsKey(offshore.ContainerID))
                    {
                        // BAL already has a stream whenever it is in the code list. A stream is
                        // created here on demand only in the OFS-and-DOM case, and only if some
                        // container falls through.
                        if (!targetFiles.ContainsKey("BAL"))
                        {
                            string balFileName = BuildOutputFileName("BAL_" + options.MDSetCommonName,
                                options.MDSetCommonName, FKValues[_InputStream].HDR
                                    .FirstOrDefault(p => p.HistoricalSequenceNum == 9999L).JobNumber, options);
                            targetFiles.Add("BAL", new MDFileStream().InitializeNew(balFileName, _TempFolder,
                                options.MDVersionOutputFiles));
                        }

                        // After this loop every container in the CSM set has an entry, so the
                        // csmGroups lookups below find a list for each container ID that exists in
                        // that set.
                        csmGroups.Add(offshore.ContainerID, new List<string>() {"BAL"});
                    }
                }

                // This is reachable only when the CSM set has no containers. The input is then
                // copied through as is.
                if (csmGroups.Count == 0)
                {
                    // This is the same pass-through as the BAL-only case above, except that the
                    // group streams already exist and must be released.
                    string inputFile = _InputStream.FilePath;
                    _InputStream.Dispose();
                    // The group streams created earlier are disposed and the dictionary is
                    // emptied, so no empty group outputs reach the caller.
                    targetFiles.DisposeAllAndClear();
                    string callerToOwn = Path.Combine(_Options.OutputFilesPath, Path.GetFileName(inputFile));
                    File.Copy(inputFile, callerToOwn, true);
                    OutputFiles.Add(callerToOwn);
                    LogMessageProcessWarning(Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                             " has nothing to split.", "SplitByWBSP");
                    errorFree = false;
                    return errorFree;
                }

                // ************************
                var ptrMapping = new Dictionary<string, int>();
                // Maps each (MPU ID, segment) pair to the union of the groups of all containers
                // that hold it. It is built from CQT rows below and read by the MPA, MPU, MCR and
                // label passes.
                var MPU_to_Group = new DefaultDictionary<MpuPK, List<string>>();

                {
                    // Caches of groups per ComponentID (cptsg) and per MailerPostageAccountID
                    // (mpasg). A null entry means the key has not been computed yet.
                    var cptsg = new DefaultDictionary<string, List<string>?>();
                    // The same lazy cache as cptsg, keyed by account ID and used only by the MPA
                    // pass.
                    var mpasg = new DefaultDictionary<string, List<string>?>();
                    // cqtcpcsg maps a ScaleX or ScaleX-weights key to a single group. cqtcpcsg_2
                    // maps an RMR field "1009" value to that row's groups.
                    var cqtcpcsg = new DefaultDictionary<string, string>();
                    // cqtcpcsg is filled in the PDR/PBC pass and read by RMR "P"/"B" rows and
                    // error rows. cqtcpcsg_2 is filled in the RMR pass and read by statement and
                    // sack rows. Each filling pass must run before its readers.
                    var cqtcpcsg_2 = new DefaultDictionary<string, List<string>>();

                    // Each CQT row links one MPU to one container. Walking all of them gives each
                    // MPU the groups of every container it appears in.
                    foreach (var cqt in FKValues[_InputStream].CQT.Values)
                    {
                        // Sibling containers are resolved to the container they reference. Both
                        // the segment and the groups therefore come from that container.
                        var csm = FKValues[_InputStream].CSM[cqt.ContainerID];
                        // Only one sibling step is taken. A referenced container that is itself a
                        // sibling is not followed any further.
                        if (csm.SiblingFlag == "Y")
                            csm = FKValues[_InputStream].CSM[csm.SiblingRefID];

                        // Mail piece units are keyed by MPU ID together with segment, because the
                        // same MPU ID can occur in more than one segment.
                        var mpupk = new MpuPK(cqt.MailPieceUnitID, csm.SegmentID);


                        // The entry is created before groups are merged into it, so every MPU and
                        // segment pair that appears in a CQT row has a list, even an empty one.
                        if (!MPU_to_Group.ContainsKey((mpupk)))
                            MPU_to_Group.Add(mpupk, new List<string>());
                        // For example, an MPU found in a DOM container and in an SCF5D container
                        // of the same segment ends with [DOM, SCF5D].
                        foreach (var item in csmGroups[csm.ContainerID])
                        {
                            if (!MPU_to_Group[mpupk].Contains(item))
                                MPU_to_Group[mpupk].Add(item);
                        }
                    }


                    // ** Write CPT.
                    for (int i = 0; _InputStream.CPT != null && i < _InputStream.CPT.RowsCount; i++)
                    {
                        // Cancellation is checked once per row. A cancel therefore stops between
                        // rows by throwing OperationCanceledException and leaves the rows already
                        // written in the group streams.
                        var cancellationToken = _CancelationTokenSource.Token;
                        cancellationToken.ThrowIfCancellationRequested();

                        // Rows are read in input order and converted to the output version before
                        // routing, so each copy written to a group is the converted row.
                        var refRec = _InputStream.CPT.Read<RowModelCPT>(i);
                        refRec = refRec.ConvertRow<RowModelCPT>(MDFiles.CPT, FKValues[_InputStream],
                            _InputStream.Version, options.MDVersionOutputFiles);

                        // A component's groups are the union of the groups of every container
                        // holding its MPUs in the same segment, found through MCR. The result is
                        // computed once per ComponentID and reused for CCR, RMR and
                        // SummaryContainerLabel rows.
                        var groupIDsCPT = cptsg[refRec.ComponentID];
                        // A ComponentID seen before reuses its cached list, so repeated CPT rows
                        // for one component do not repeat the MCR and CQT scans.
                        if (groupIDsCPT == null)
                        {
                            var key = refRec.ComponentID;

                            // The MCR index by ComponentID gives the MPU and segment pairs that
                            // use this component.
                            var mcrset = FKValues[_InputStream].MCR.ByComponentID[key];
                            if (mcrset == null)
                            {
                                // The flag turns false, but the pass goes on. The component gets
                                // an empty group list, and its row is written to no output.
                                errorFree = false;
                                LogMessageProcessError(
                                    Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                    " does not contain MCR references for ComponentID=" + key + ".",
                                    "SplitByWBSP");
                            }

                            groupIDsCPT = new List<string>();
                            foreach (var refRecCPT in mcrset ?? new List<RowModelMCR>())
                            {
                                // Each MCR row scans every CQT value for rows with that MPU ID, so
                                // for an uncached component the cost grows with its MCR rows times
                                // the CQT rows.
                                foreach (var cpt in FKValues[_InputStream].CQT.Values.Where(p =>
                                                p.MailPieceUnitID == refRecCPT.MailPieceUnitID))
                                {
                                    var csm = FKValues[_InputStream].CSM[cpt.ContainerID];
                                    if (csm.SiblingFlag == "Y")
                                        csm = FKValues[_InputStream].CSM[csm.SiblingRefID];
                                    // A CQT row for the same MPU ID in a different segment is
                                    // skipped. This matches the segment-qualified keys used in
                                    // MPU_to_Group.
                                    if (csm.SegmentID == refRecCPT.SegmentID)
                                    {
                                        foreach (var item in csmGroups[csm.ContainerID])
                                        {
                                            if (!groupIDsCPT.Contains(item))
                                                groupIDsCPT.Add(item);
                                        }
                                    }
                                }
                            }

                            // The list is cached even when empty. CCR, RMR "C" and summary label
                            // rows for such a component then see an empty list rather than a
                            // missing entry.
                            cptsg.Add(refRec.ComponentID, groupIDsCPT);
                        }

                        // A component row is written once to each group that it touches.
                        foreach (var groupID in groupIDsCPT.Distinct())
                        {
                            // Every group code used here comes from the code list or from BAL, and
                            // each of those was given a stream earlier. A miss is logged with the
                            // group code.
                            var fileStreamTarget = targetFiles[groupID];
                            if (fileStreamTarget == null)
                            {
                                LogMessageProcessError(
                                    Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" +
                                    groupID + ".", "SplitByWBSP");
                            }

                            // The CPT file is created only on a group's first component row, so a
                            // group without components has no CPT file and gets a count of 0 in
                            // its header.
                            if (fileStreamTarget!.CPT == null)
                                fileStreamTarget.CreateFile(MDFiles.CPT);
                            fileStreamTarget.CPT!.WriteRow(refRec);
                        }
                    }

                    // ** Write MPA.
                    for (int i = 0; _InputStream.MPA != null && i < _InputStream.MPA.RowsCount; i++)
                    {
                        var cancellationToken = _CancelationTokenSource.Token;
                        cancellationToken.ThrowIfCancellationRequested();

                        // Accounts are routed after CPT but do not use the component cache. They
                        // go through MPU_to_Group alone.
                        var refRec = _InputStream.MPA.Read<RowModelMPA>(i);
                        refRec = refRec.ConvertRow<RowModelMPA>(MDFiles.MPA, FKValues[_InputStream],
                            _InputStream.Version, options.MDVersionOutputFiles);

                        // A null entry means this account has not been resolved yet. Each account
                        // is resolved once and then cached.
                        var groupIDsCPT = mpasg[refRec.MailerPostageAccountID];
                        if (groupIDsCPT == null)
                        {
                            var key = refRec.MailerPostageAccountID;

                            // An account's MPUs are collected from all three MCR indexes: primary,
                            // additional postage and adjustment. A missing index contributes
                            // nothing.
                            var mcrset =
                                (FKValues[_InputStream].MCR.ByPrimaryMPAID[key] ?? new List<RowModelMCR>()).Concat(
                                    FKValues[_InputStream].MCR.ByAdditionalPostageMPAID[key] ??
                                    new List<RowModelMCR>()).Concat(
                                    FKValues[_InputStream].MCR.ByPostageAdjustmentMPAID[key] ??
                                    new List<RowModelMCR>());
                            if (mcrset == null)
                            {
                                errorFree = false;
                                LogMessageProcessError(
                                    Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                    " does not contain MCR references for ComponentID=" + key + ".",
                                    "SplitByWBSP");
                            }

                            // Account groups are the distinct union of the groups of those MPUs.
                            groupIDsCPT = mcrset.Select(p => new MpuPK(p.MailPieceUnitID, p.SegmentID)).Distinct()
                                .SelectMany(p => MPU_to_Group[p]).Distinct().ToList();
                            mpasg.Add(refRec.MailerPostageAccountID, groupIDsCPT);
                        }

                        foreach (var groupID in groupIDsCPT.Distinct())
                        {
                            var fileStreamTarget = targetFiles[groupID];
                            if (fileStreamTarget == null)
                            {
                                LogMessageProcessError(
                                    Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" +
                                    groupID + ".", "SplitByWBSP");
                            }

                            if (fileStreamTarget!.MPA == null)
                                fileStreamTarget.CreateFile(MDFiles.MPA);
                            // Each account row is written once to every group that any of its MPUs
                            // reaches.
                            fileStreamTarget.MPA!.WriteRow(refRec);
                        }
                    }

                    // Scale X
                    foreach (var pack in _InputStream.Files.Where(p =>
                                 p.Key == MDFiles.PDR || p.Key == MDFiles.PBC))
                    {
                        // Only the PDR and PBC files reach this loop, one file at a time, in the
                        // input's file order.
                        for (int i = 0; i < pack.Value.RowsCount; i++)
                        {
                            var cancellationToken = _CancelationTokenSource.Token;
                            cancellationToken.ThrowIfCancellationRequested();

                            // RowModelAny gives access to fields by their code string, which is
                            // how the routing below reads the keys.
                            var refRec = pack.Value.Read<RowModelAny>(i);
                            refRec = refRec.ConvertRow(pack.Key, FKValues[_InputStream], _InputStream.Version,
                                options.MDVersionOutputFiles);

                            List<string> groupIDsS;
                            switch (pack.Key)
                            {
                                case MDFiles.PDR:
                                case MDFiles.ScaleX:
                                {
                                    // Both ScaleX files route through their container quantity
                                    // (field "1034") to that container's groups.
                                    groupIDsS = csmGroups[FKValues[_InputStream].CQT[refRec["1034"]].ContainerID];
                                    break;
                                }
                                case MDFiles.PBC:
                                case MDFiles.ScaleXWeights:
                                {
                                    groupIDsS = csmGroups[FKValues[_InputStream].CQT[refRec["1034"]].ContainerID];
                                    break;
                                }
                                default:
                                {
                                    groupIDsS = null;
                                    break;
                                }
                            }


                            // A container in two groups sends the row to both. The routing tables
                            // below see each of those groups in turn.
                            foreach (var groupID in groupIDsS.Distinct())
                            {
                                var fileStreamTarget = targetFiles[groupID];
                                if (fileStreamTarget == null)
                                {
                                    LogMessageProcessError(
                                        Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                        " - no target file for Group=" + groupID + ".",
                                        "SplitByWBSP");
                                }

                                // The first group seen for a key wins. A PDR row whose container
                                // is in [DOM, SCF5D] records DOM for its field "1018" key, so RMR
                                // "P" rows and error rows with that key go only to DOM.
                                switch (pack.Key)
                                {
                                    case MDFiles.PDR:
                                    case MDFiles.ScaleX:
                                    {
                                        // Records which group each ScaleX key went to. RMR "P"/"B"
                                        // rows and error rows are routed by this entry.
                                        if (!cqtcpcsg.ContainsKey(refRec["1018"]))
                                            cqtcpcsg.Add(refRec["1018"], groupID);
                                        break;
                                    }
                                    case MDFiles.PBC:
                                    case MDFiles.ScaleXWeights:
                                    {
                                        if (!cqtcpcsg.ContainsKey(refRec["1002"]))
                                            cqtcpcsg.Add(refRec["1002"], groupID);
                                        break;
                                    }
                                }

                                // When GeneratePBCFromPDR is set, each ScaleX row is written as a
                                // PBC row instead. The source row index i becomes the PBCUniqueID,
                                // for example the sixth row gets "5", and ptrMapping keeps the old
                                // key so that references can be rewritten.
                                if (options.GeneratePBCFromPDR && pack.Key == MDFiles.PDR)
                                {
                                    // The mapping is keyed by the old field "1018" value. The RMR,
                                    // SFR and error passes read it later, and a reference to a key
                                    // with no PDR row throws KeyNotFoundException there.
                                    ptrMapping[refRec["1018"]] = i;
                                    var cscRow = new RowModelPBC();
                                    cscRow.Initialize();
                                    cscRow.JobID = refRec["1001"];
                                    cscRow.PackageID = refRec["1012"];
                                    cscRow.PBCUniqueID = i.ToString();
                                    cscRow.ContainerQuantityID = refRec["1034"];
                                    cscRow["1122"] = refRec["1122"];
                                    cscRow["1117"] = refRec["1117"];
                                    cscRow["2000"] = refRec["2000"];
                                    cscRow["9999"] = "#";
                                    cscRow["LineDelimiter"] = "\r\n";

                                    // In this mode a group gets a PBC file instead of a PDR file,
                                    // so its header later reports PBC rows and a PDR count of 0.
                                    if (fileStreamTarget!.PBC == null)
                                        fileStreamTarget.CreateFile(MDFiles.PBC);
                                    fileStreamTarget.PBC!.WriteRow(cscRow);
                                }
                                else
                                {
                                    // Files is indexed by file type, so each type gets its own
                                    // stream inside the group output and is created on its first
                                    // row.
                                    if (fileStreamTarget!.Files[pack.Key] == null)
                                        fileStreamTarget.CreateFile(pack.Key);
                                    fileStreamTarget.Files[pack.Key]!.WriteRow(refRec);
                                }
                            }
                        }
                    }

                    // Scale X End
                    // ********************
                    // ********************

                    // Scale CX
                    for (int i = 0; _InputStream.RMR != null && i < _InputStream.RMR.RowsCount; i++)
                    {
                        var cancellationToken = _CancelationTokenSource.Token;
                        cancellationToken.ThrowIfCancellationRequested();

                        // RMR rows are read generically and routed by the uppercased type in field
                        // "1003" and the reference in field "1002".
                        var refRec = _InputStream.RMR.Read<RowModelAny>(i);
                        refRec = refRec.ConvertRow(MDFiles.RMR, FKValues[_InputStream],
                            _InputStream.Version, options.MDVersionOutputFiles);

                        var mailType = refRec["1003"].ToUpperInvariant();

                        List<string> groupIDsSCCX;
                        // "P" and "B" rows follow the single group of their ScaleX row. "C" rows
                        // follow every group of their component.
                        switch (mailType)
                        {
                            case "P":
                            {
                                // The ScaleX key in field "1002" must already be in cqtcpcsg from
                                // the pass above. The row then goes to that single group only.
                                groupIDsSCCX = new List<string>() {cqtcpcsg[refRec["1002"]]};


                                break;
                            }
                            case "B":
                            {
                                groupIDsSCCX = new List<string>() {cqtcpcsg[refRec["1002"]]};

                                break;
                            }
                            case "C":
                            {
                                // cptsg holds lists only for components seen in the CPT pass. An
                                // unknown component gives an empty list, and the row is written
                                // nowhere.
                                groupIDsSCCX = cptsg[refRec["1002"]] ?? new List<string>();
                                break;
                            }
                            default:
                            {
                                // Any other type, including a blank one, gets an empty list. The
                                // row is then not written, but it can still fix an empty group
                                // list for its "1009" value below.
                                groupIDsSCCX = new List<string>();
                                break;
                            }
                        }


                        // The first RMR row seen for each field "1009" value sets the groups that
                        // the Statements and CarrierRouteSacks rows with that value inherit.
                        if (!cqtcpcsg_2.ContainsKey(refRec["1009"]))
                            cqtcpcsg_2.Add(refRec["1009"], groupIDsSCCX);

                        // This matches the PBC conversion above. A "P" reference becomes a "B"
                        // reference to the new index-based ID.
                        if (refRec["1003"].ToUpperInvariant() == "P" && options.GeneratePBCFromPDR)
                        {
                            // The type is changed only after the group lookup above, which needed
                            // the original "P" key.
                            refRec["1003"] = "B";
                            // The old ScaleX key is replaced by the row index recorded for it. A
                            // reference to the sixth PDR row becomes "5".
                            refRec["1002"] = ptrMapping[refRec["1002"]].ToString();
                        }

                        // The rewrite happens before this loop, so every group receives the
                        // converted and remapped row.
                        foreach (var groupID in groupIDsSCCX.Distinct())
                        {
                            var fileStreamTarget = targetFiles[groupID];
                            if (fileStreamTarget == null)
                            {
                                LogMessageProcessError(
                                    Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" +
                                    groupID + ".", "SplitByWBSP");
                            }

                            if (fileStreamTarget!.Files[MDFiles.RMR] == null)
                                fileStreamTarget.CreateFile(MDFiles.RMR);
                            fileStreamTarget.Files[MDFiles.RMR]!.WriteRow(refRec);
                        }
                    }


                    // Scale CX End
                    // *************************
                    // Scale CQT


                    for (int i = 0; i < _InputStream.CQT.RowsCount; i++)
                    {
                        // This pass runs after the routing tables are built and before the
                        // per-file loop, whose Segment case reads the SplitGroups filled here.
                        var cancellationToken = _CancelationTokenSource.Token;
                        cancellationToken.ThrowIfCancellationRequested();

                        var refRec = _InputStream.CQT.Read<RowModelCQT>(i);
                        refRec = refRec.ConvertRow<RowModelCQT>(MDFiles.CQT, FKValues[_InputStream],
                            _InputStream.Version, options.MDVersionOutputFiles);

                        // The container comes from field "1006", and its own groups are used
                        // directly, with no sibling step. A sibling container therefore uses
                        // whatever groups the grouping cases gave it.
                        var containerID = refRec["1006"];

                        var groupIDsCQT = csmGroups[containerID];

                        // Each group of the container gets a copy of the row, and that group is
                        // added to the row's SplitGroups in the key set.
                        foreach (var groupID in groupIDsCQT.Distinct())
                        {
                            var fileStreamTarget = targetFiles[groupID];
                            if (fileStreamTarget == null)
                            {
                                LogMessageProcessError(
                                    Path.GetFileNameWithoutExtension(_InputStream.FilePath) + " - no target file for Group=" +
                                    groupID + ".", "SplitByWBSP");
                            }

                            // Records the groups of each container quantity. The Segment pass
                            // later reads them, so this loop must run before the Segment rows.
                            FKValues[_InputStream].CQT[refRec.ContainerQuantityID].SplitGroups.Add(groupID);
                            // The CQT file is created on a group's first container quantity row.
                            if (fileStreamTarget!.Files[MDFiles.CQT] == null)
                                fileStreamTarget.CreateFile(MDFiles.CQT);
                            fileStreamTarget.Files[MDFiles.CQT]!.WriteRow(refRec);
                        }
                    }


                    // Scale CQT End
                    // **************************
                    //Scale CCR

                    foreach (var pack in _InputStream.Files)
                    {
                        // Files are visited in the input's file order. The cases group the file
                        // types by the key they route on: component, container, MPU, segment,
                        // container quantity, ScaleX key or RMR value.
                        switch (pack.Key)
                        {
                            case MDFiles.CCR:
                            case MDFiles.BestComponentsSorting:
                            {
                                for (int i = 0; i < pack.Value.RowsCount; i++)
                                {
                                    var cancellationToken = _CancelationTokenSource.Token;
                                    cancellationToken.ThrowIfCancellationRequested();

                                    var refRec = pack.Value.Read<RowModelCCR>(i);
                                    refRec = refRec.ConvertRow<RowModelCCR>(pack.Key, FKValues[_InputStream],
                                        _InputStream.Version, options.MDVersionOutputFiles);

                                    // CCR rows reuse the cached component groups. Those groups
                                    // exist only for components that appeared in the CPT file.
                                    var groupIDsCPT = cptsg[refRec.ComponentID];
                                    if (groupIDsCPT == null)
                                    {
                                        LogMessageProcessError(
                                            Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                            " does not contain CPT record with ComponentID=" + refRec.ComponentID + ".",
                                            "SplitByWBSP");
                                        // The skipped row is logged, but the return flag does not
                                        // change.
                                        continue;
                                    }

                                    // Each group that the component reaches gets one copy of the
                                    // row.
                                    foreach (var groupID in groupIDsCPT.Distinct())
                                    {
                                        var fileStreamTarget = targetFiles[groupID];
                                        if (fileStreamTarget == null)
                                        {
                                            LogMessageProcessError(
                                                Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                                " - no target file for Group=" + groupID + ".",
                                                "SplitByWBSP");
                                        }

                                        if (fileStreamTarget!.CCR == null)
                                            fileStreamTarget.CreateFile(pack.Key);
                                        fileStreamTarget.CCR!.WriteRow(refRec);
                                    }
                                }

                                break;
                            }
                            case MDFiles.CSM:
                            case MDFiles.PostnetBarcode:
                            case MDFiles.SNR:
                            case MDFiles.Blank5ACode:
                            case MDFiles.PLR:
                            case MDFiles.A5DNSCode:
                            case MDFiles.ICR:
                            case MDFiles.CarrierRouteBarcode:
                            case MDFiles.IMR:
                            case MDFiles.SquenceBarcode:
                            case MDFiles.MIR:
                            case MDFiles.GeographicVersification:
                            case MDFiles.OCI:
                            case MDFiles.PricingZone:
                            {
                                for (int i = 0; i < pack.Value.RowsCount; i++)
                                {
                                    var cancellationToken = _CancelationTokenSource.Token;
                                    cancellationToken.ThrowIfCancellationRequested();

                                    var refRec = pack.Value.Read<RowModelAny>(i);
                                    refRec = refRec.ConvertRow(pack.Key, FKValues[_InputStream], _InputStream.Version,
                                        options.MDVersionOutputFiles);

                                    // Each of these files names its container in a different
                                    // field. The SquenceBarcode and PricingZone files use their
                                    // own fields, and the rest use "1006".
                                    string id;
                                    switch (pack.Key)
                                    {
                                        // IMR and SquenceBarcode rows name their container in
                                        // field "1002".
                                        case MDFiles.IMR:
                                        case MDFiles.SquenceBarcode:
                                        {
                                            id = refRec["1002"];
                                            break;
                                        }

                                        // OCI and PricingZone rows name their container in field
                                        // "1101".
                                        case MDFiles.OCI:
                                        case MDFiles.PricingZone:
                                        {
                                            id = refRec["1101"];
                                            break;
                                        }

                                        case MDFiles.CQT:
                                        case MDFiles.CPCContainerQuantities:
                                        {
                                            id = refRec["1006"];
                                            break;
                                        }

                                        case MDFiles.CSM:
                                        case MDFiles.PostnetBarcode:
                                        {
                                            id = refRec["1006"];
                                            break;
                                        }

                                        case MDFiles.ICR:
                                        case MDFiles.CarrierRouteBarcode:
                                        {
                                            id = refRec["1006"];
                                            break;
                                        }

                                        case MDFiles.MIR:
                                        case MDFiles.GeographicVersification:
                                        {
                                            id = refRec["1006"];
                                            break;
                                        }

                                        case MDFiles.PLR:
                                        case MDFiles.A5DNSCode:
                                        {
                                            id = refRec["1006"];
                                            break;
                                        }

                                        case MDFiles.SNR:
                                        case MDFiles.Blank5ACode:
                                        {
                                            id = refRec["1006"];
                                            break;
                                        }

                                        // None of the file types in the outer case list reach this
                                        // default.
                                        default:
                                        {
                                            id = null;
                                            break;
                                        }
                                    }

                                    // The sibling is resolved just as it is in the MPU mapping, so
                                    // these rows land with the referenced container's groups.
                                    var csm = FKValues[_InputStream].CSM[id];
                                    // A row that names a sibling container goes to the groups of
                                    // the container it references.
                                    if (csm.SiblingFlag == "Y")
                                        csm = FKValues[_InputStream].CSM[csm.SiblingRefID];

                                    // For example, a row whose resolved container is in DOM and
                                    // SCF5D is written to both group outputs.
                                    foreach (var groupID in csmGroups[csm.ContainerID].Distinct())
                                    {
                                        var fileStreamTarget = targetFiles[groupID];
                                        if (fileStreamTarget == null)
                                        {
                                            LogMessageProcessError(
                                                Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                                " - no target file for Group=" + groupID + ".",
                                                "SplitByWBSP");
                                        }

                                        if (fileStreamTarget!.Files[pack.Key] == null)
                                            fileStreamTarget.CreateFile(pack.Key);
                                        fileStreamTarget.Files[pack.Key]!.WriteRow(refRec);
                                    }
                                }

                                break;
                            }
                            case MDFiles.PAR:
                            case MDFiles.SummaryContainerLabel:
                            case MDFiles.MCR:
                            case MDFiles.MailPieceUnitLabel:
                            case MDFiles.MPU:
                            case MDFiles.ImbResolution:
                            {
                                for (int i = 0; i < pack.Value.RowsCount; i++)
                                {
                                    var cancellationToken = _CancelationTokenSource.Token;
                                    cancellationToken.ThrowIfCancellationRequested();

                                    var refRec = pack.Value.Read<RowModelAny>(i);
                                    refRec = refRec.ConvertRow(pack.Key, FKValues[_InputStream], _InputStream.Version,
                                        options.MDVersionOutputFiles);

                                    List<string> groupIDsMPU;
                                    switch (pack.Key)
                                    {
                                        // MPU and ImbResolution rows build their key from field
                                        // "1003" and field "1002". Those fields must hold the MPU
                                        // ID and the segment in that order to match the keys made
                                        // from CQT rows.
                                        case MDFiles.MPU:
                                        case MDFiles.ImbResolution:
                                        {
                                            groupIDsMPU = MPU_to_Group[new MpuPK(refRec["1003"], refRec["1002"])];


                                            break;
                                        }
                                        case MDFiles.MCR:
                                        case MDFiles.MailPieceUnitLabel:
                                        {
                                            // MCR and MailPieceUnitLabel rows use the same key, so
                                            // they follow their MPU into every group it reached.
                                            groupIDsMPU = MPU_to_Group[new MpuPK(refRec["1003"], refRec["1002"])];
                                            break;
                                        }
                                        case MDFiles.PAR:
                                        case MDFiles.SummaryContainerLabel:
                                        {
                                            // Summary container labels go to the groups of their
                                            // MPU and also to the groups of their component (field
                                            // "1004").
                                            groupIDsMPU = (MPU_to_Group[new MpuPK(refRec["1003"], refRec["1002"])] ?? new List<string>())
                                                .Concat(
                                                    cptsg[refRec["1004"]] ?? new List<string>()).ToList();
                                            // A label whose MPU and component share a group lists
                                            // that group twice. Distinct below still writes the
                                            // row only once to that group.
                                            break;
                                        }
                                        default:
                                        {
                                            groupIDsMPU = null;
                                            break;
                                        }
                                    }

                                    // Such a row is logged and left out of every output, and the
                                    // return flag is not changed.
                                    if (groupIDsMPU == null || groupIDsMPU.Count == 0)
                                    {
                                        LogMessageProcessError(
                                            Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                            $" cannot split file {pack.Key}.", "SplitByWBSP");
                                        continue;
                                    }

                                    foreach (var groupID in groupIDsMPU.Distinct())
                                    {
                                        var fileStreamTarget = targetFiles[groupID];
                                        if (fileStreamTarget == null)
                                        {
                                            LogMessageProcessError(
                                                Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                                " - no target file for Group=" + groupID + ".",
                                                "SplitByWBSP");
                                        }

                                        if (fileStreamTarget!.Files[pack.Key] == null)
                                            fileStreamTarget.CreateFile(pack.Key);
                                        fileStreamTarget.Files[pack.Key]!.WriteRow(refRec);
                                    }
                                }

                                break;
                            }
                            case MDFiles.SEG:
                            case MDFiles.Segment:
                            case MDFiles.WSR:
                            case MDFiles.ContainerSummary:
                            case MDFiles.MSR:
                            case MDFiles.MailPieceUnit:
                            {
                                for (int i = 0; i < pack.Value.RowsCount; i++)
                                {
                                    var cancellationToken = _CancelationTokenSource.Token;
                                    cancellationToken.ThrowIfCancellationRequested();

                                    var refRec = pack.Value.Read<RowModelAny>(i);
                                    refRec = refRec.ConvertRow(pack.Key, FKValues[_InputStream], _InputStream.Version,
                                        options.MDVersionOutputFiles);

                                    IEnumerable<string> groupIDsCSM;
                                    switch (pack.Key)
                                    {
                                        case MDFiles.SEG:
                                        case MDFiles.Segment:
                                        {
                                            // A segment or MPU row is copied to every group that
                                            // has any container in that segment.
                                            groupIDsCSM = FKValues[_InputStream].CSM.Values
                                                .Where(p => p.SegmentID == refRec["1002"])
                                                .SelectMany(p => csmGroups[p.ContainerID]).Distinct();
                                            break;
                                        }
                                        case MDFiles.WSR:
                                        case MDFiles.ContainerSummary:
                                        {
                                            // WSR and ContainerSummary rows take the groups of the
                                            // container named in field "1006", found by scanning
                                            // the CSM values. No sibling step is applied.
                                            groupIDsCSM = FKValues[_InputStream].CSM.Values
                                                .Where(p => p.ContainerID == refRec["1006"])
                                                .SelectMany(p => csmGroups[p.ContainerID]).Distinct();
                                            break;
                                        }
                                        case MDFiles.MSR:
                                        case MDFiles.MailPieceUnit:
                                        {
                                            // MSR and MailPieceUnit rows route by the segment in
                                            // field "1002", the same way as Segment rows.
                                            groupIDsCSM = FKValues[_InputStream].CSM.Values
                                                .Where(p => p.SegmentID == refRec["1002"])
                                                .SelectMany(p => csmGroups[p.ContainerID]).Distinct();
                                            break;
                                        }
                                        default:
                                        {
                                            groupIDsCSM = null;
                                            break;
                                        }
                                    }

                                    // Only Segment rows with "M" in field "1146" are recalculated
                                    // for each output group.
                                    var updateFullService = pack.Key == MDFiles.SEG && refRec["1146"] == "M";

                                    // A segment that has containers in both DOM and BAL, for
                                    // example, is copied into both outputs.
                                    foreach (var groupID in groupIDsCSM.Distinct())
                                    {
                                        var fileStreamTarget = targetFiles[groupID];
                                        if (fileStreamTarget == null)
                                        {
                                            LogMessageProcessError(
                                                Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                                " - no target file for Group=" + groupID + ".",
                                                "SplitByWBSP");
                                        }

                                        if (fileStreamTarget!.Files[pack.Key] == null)
                                            fileStreamTarget.CreateFile(pack.Key);

                                        // The same row object is reused for every group, and field
                                        // "1146" is overwritten on each pass before that group's
                                        // write.
                                        if (updateFullService)
                                        {
                                            // The service levels are taken from container
                                            // quantities tagged with this group in the CQT pass
                                            // whose container, read directly without a sibling
                                            // step, lies in this segment. If the group has no
                                            // quantities there, the set is empty and gives a
                                            // blank.
                                            var serviceLevels = FKValues[_InputStream].CQT.Values
                                                .Where(p => p.SplitGroups.Contains(groupID) &&
                                                            FKValues[_InputStream].CSM[p.ContainerID].SegmentID ==
                                                            refRec["1002"])
                                                .Select(p => p.ServiceLevelIndicator).Distinct().ToArray();
                                            // Uses the service levels of this segment's container
                                            // quantities in the group. {"F"} gives "F", {"F","X"}
                                            // gives "M", and a set with no "F" gives a blank.
                                            refRec["1146"] = serviceLevels.Length == 1 && serviceLevels[0] == "F"
                                                ? "F"
                                                : serviceLevels.Contains("F") ? "M" : " ";
                                        }

                                        // Rows other than Segment rows marked "M" are written
                                        // unchanged to each group.
                                        fileStreamTarget.Files[pack.Key]!.WriteRow(refRec);
                                    }
                                }

                                break;
                            }
                            case MDFiles.PQT:
                            case MDFiles.ComponentSupplementalInformation:
                            case MDFiles.UPA:
                            case MDFiles.StampedEnvelope:
                            case MDFiles.SFR:
                            case MDFiles.MRRETicketFile:
                            {
                                // StampedEnvelope rows are left out when PBC rows are generated
                                // from ScaleX.
                                if (pack.Key != MDFiles.UPA || !options.GeneratePBCFromPDR)
                                {
                                    // The condition tests UPA, so when PBC rows are generated from
                                    // PDR the UPA rows are skipped, while StampedEnvelope rows are
                                    // still copied.
                                    for (int i = 0; i < pack.Value.RowsCount; i++)
                                    {
                                        var cancellationToken = _CancelationTokenSource.Token;
                                        cancellationToken.ThrowIfCancellationRequested();

                                        var refRec = pack.Value.Read<RowModelAny>(i);
                                        refRec = refRec.ConvertRow(pack.Key, FKValues[_InputStream], _InputStream.Version,
                                            options.MDVersionOutputFiles);

                                        List<string> groupIDsMPU;
                                        switch (pack.Key)
                                        {
                                            case MDFiles.PQT:
                                            case MDFiles.ComponentSupplementalInformation:
                                            {
                                                // PQT and ComponentSupplementalInformation rows go
                                                // through field "1034" to a CQT row and take that
                                                // container's groups.
                                                groupIDsMPU = csmGroups[
                                                    FKValues[_InputStream].CQT[refRec["1034"]].ContainerID];
                                                break;
                                            }
                                            case MDFiles.SFR:
                                            case MDFiles.MRRETicketFile:
                                            {
                                                // SFR and MRRETicketFile rows look up the CQT set by
                                                // field "1006" instead.
                                                groupIDsMPU = csmGroups[
                                                    FKValues[_InputStream].CQT[refRec["1006"]].ContainerID];
                                                break;
                                            }
                                            case MDFiles.UPA:
                                            case MDFiles.StampedEnvelope:
                                            {
                                                groupIDsMPU = csmGroups[
                                                    FKValues[_InputStream].CQT[refRec["1034"]].ContainerID];
                                                break;
                                            }
                                            default:
                                            {
                                                groupIDsMPU = null;
                                                break;
                                            }
                                        }

                                        // SFR rows route through CQT and not through ScaleX keys,
                                        // so this rewrite does not affect their groups. It throws
                                        // KeyNotFoundException if field "1018" names no PDR row.
                                        if (options.GeneratePBCFromPDR && pack.Key == MDFiles.SFR)
                                        {
                                            // MRRE ticket references to ScaleX keys are rewritten
                                            // to the new PBC IDs.
                                            refRec["1018"] = ptrMapping[refRec["1018"]].ToString();
                                        }


                                        foreach (var groupID in groupIDsMPU.Distinct())
                                        {
                                            var fileStreamTarget = targetFiles[groupID];
                                            if (fileStreamTarget == null)
                                            {
                                                LogMessageProcessError(
                                                    Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                                    " - no target file for Group=" + groupID + ".",
                                                    "SplitByWBSP");
                                            }

                                            if (fileStreamTarget!.Files[pack.Key] == null)
                                                fileStreamTarget.CreateFile(pack.Key);
                                            fileStreamTarget.Files[pack.Key]!.WriteRow(refRec);
                                        }
                                    }
                                }

                                break;
                            }
                            case MDFiles.SFB:
                            case MDFiles.ErrorSummary:
                            case MDFiles.EPD:
                            case MDFiles.ErrorDetail:
                            {
                                for (int i = 0; i < pack.Value.RowsCount; i++)
                                {
                                    var cancellationToken = _CancelationTokenSource.Token;
                                    cancellationToken.ThrowIfCancellationRequested();

                                    var refRec = pack.Value.Read<RowModelAny>(i);
                                    refRec = refRec.ConvertRow(pack.Key, FKValues[_InputStream], _InputStream.Version,
                                        options.MDVersionOutputFiles);

                                    // Each error row goes to exactly one group, the group of the
                                    // ScaleX row it references.
                                    string groupPBC;
                                    switch (pack.Key)
                                    {
                                        case MDFiles.SFB:
                                        case MDFiles.ErrorSummary:
                                        {
                                            // Field "1018" for SFB/ErrorSummary and field "1002"
                                            // for EPD/ErrorDetail must be ScaleX keys recorded in
                                            // the PDR/PBC pass.
                                            groupPBC = cqtcpcsg[refRec["1018"]];

                                            break;
                                        }
                                        case MDFiles.EPD:
                                        case MDFiles.ErrorDetail:
                                        {
                                            groupPBC = cqtcpcsg[refRec["1002"]];
                                            break;
                                        }
                                        default:
                                        {
                                            groupPBC = null;
                                            break;
                                        }
                                    }

                                    // The lookup above still uses the original key, so the remap
                                    // has to come after it.
                                    if (options.GeneratePBCFromPDR)
                                    {
                                        switch (pack.Key)
                                        {
                                            case MDFiles.SFB:
                                            case MDFiles.ErrorSummary:
                                            {
                                                refRec["1018"] = ptrMapping[refRec["1018"]].ToString();
                                                break;
                                            }
                                            case MDFiles.EPD:
                                            case MDFiles.ErrorDetail:
                                            {
                                                refRec["1002"] = ptrMapping[refRec["1002"]].ToString();
                                                break;
                                            }
                                        }
                                    }

                                    // The row is written to one output only, even when its ScaleX
                                    // row went to several groups.
                                    var fileStreamTarget = targetFiles[groupPBC];
                                    if (fileStreamTarget == null)
                                    {
                                        LogMessageProcessError(
                                            Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                            " - no target file for Group=" + groupPBC + ".",
                                            "SplitByWBSP");
                                    }

                                    if (fileStreamTarget!.Files[pack.Key] == null)
                                        fileStreamTarget.CreateFile(pack.Key);
                                    fileStreamTarget.Files[pack.Key]!.WriteRow(refRec);
                                }

                                break;
                            }

                            case MDFiles.RMS:
                            case MDFiles.Statements:
                            case MDFiles.RMB:
                            case MDFiles.CarrierRouteSacks:
                            {
                                for (int i = 0; i < pack.Value.RowsCount; i++)
                                {
                                    var cancellationToken = _CancelationTokenSource.Token;
                                    cancellationToken.ThrowIfCancellationRequested();

                                    var refRec = pack.Value.Read<RowModelAny>(i);
                                    refRec = refRec.ConvertRow(pack.Key, FKValues[_InputStream], _InputStream.Version,
                                        options.MDVersionOutputFiles);

                                    List<string> groupPBC;
                                    switch (pack.Key)
                                    {
                                        case MDFiles.RMS:
                                        case MDFiles.Statements:
                                        {
                                            // These rows inherit groups from RMR by the value in
                                            // their field "1002", which was recorded in
                                            // cqtcpcsg_2.
                                            groupPBC = cqtcpcsg_2[refRec["1002"]];

                                            break;
                                        }
                                        case MDFiles.RMB:
                                        case MDFiles.CarrierRouteSacks:
                                        {
                                            // RMB and CarrierRouteSacks rows use the same "1002"
                                            // lookup as RMS and Statements.
                                            groupPBC = cqtcpcsg_2[refRec["1002"]];

                                            break;
                                        }
                                        default:
                                        {
                                            groupPBC = null;
                                            break;
                                        }
                                    }

                                    // A value whose first RMR row had no groups yields an empty
                                    // list here, so those rows are written nowhere.
                                    foreach (var groupID in groupPBC.Distinct())
                                    {
                                        var fileStreamTarget = targetFiles[groupID];
                                        if (fileStreamTarget == null)
                                        {
                                            LogMessageProcessError(
                                                Path.GetFileNameWithoutExtension(_InputStream.FilePath) +
                                                " - no target file for Group=" + groupID + ".",
                                                "SplitByWBSP");
                                        }

                                        if (fileStreamTarget!.Files[pack.Key] == null)
                                            fileStreamTarget.CreateFile(pack.Key);
                                        fileStreamTarget.Files[pack.Key]!.WriteRow(refRec);
                                    }
                                }

                                break;
                            }

                            // Job and account rows are not copied here. The header is built below,
                            // and accounts were written earlier.
                            case MDFiles.HDR:
                            case MDFiles.Job:
                            case MDFiles.MPA:
                            case MDFiles.Account:
                            {
                                // Handled separately.
                                break;
                            }
                        }
                    } // End Scale CCR


                    // Scale CCR End
                    // **************************
                    // HDR 

                    var jobname = FKValues[_InputStream].HDR.FirstOrDefault(p => p.HistoryStatus?.ToUpperInvariant() == "C");
                    // The loop iterates a snapshot, which lets it remove entries from targetFiles
                    // as it goes.
                    foreach (var target in targetFiles.ToList())
                    {
                        // An output with no more than one file is disposed and dropped from the
                        // result.
                        if (target.Value.Files.Count <= 1)
                        {
                            // The stream is released and removed, so the caller never receives an
                            // output that holds at most one file.
                            target.Value.Dispose();
                            targetFiles.Remove(target.Key);
                        }
                        else
                        {
                            // History numbers count down from the highest number across all loaded
                            // sets, or from 9999 when none is above 0. For example, a maximum of
                            // 9999 with three input header rows gives 9999, 9998 and 9997, and the
                            // new entry gets 9996.
                            var maxHSN = FKValues.Values.SelectMany(p => p.HDR).Max(p => p.HistoricalSequenceNum);
                            // Holds the index of the remembered header row, not a history number.
                            // It stays -1 until a "C" row is found.
                            var oldMaxHSN = -1L;

                            MDFileStream oldFile = null;
                            // Without input header rows, the output gets no header file and no new
                            // history entry.
                            if (_InputStream.HDR != null && _InputStream.HDR.RowsCount != 0)
                            {
                                if (target.Value.HDR == null)
                                    target.Value.CreateFile(MDFiles.HDR);

                                // maxHSN is recomputed for each output, so the history of every
                                // output starts from the same number.
                                if (maxHSN < 1)
                                    maxHSN = 9999;

                                // Custom job names are used only when naming conventions are
                                // configured. The job number is always passed through
                                // GetCustomizedJobName, with the field "1102" length as its limit.
                                var jobname_k = _Options.CustomNamingConventions.Count > 0
                                    ? GetCustomizedJobName(jobname!.JobName, target.Value.HDR.RowDefinition
                                        .FirstOrDefault(p => p.Name == "1103")!.Length, target.Key, jobname!.JobNumber,
                                        _Options)
                                    : jobname!.JobName;

                                // The job number is fitted to the length of field "1102" in the
                                // output header definition, with the group code and the original
                                // job number passed in.
                                var jobnum_k = GetCustomizedJobName(jobname.JobNumber, target.Value.HDR.RowDefinition
                                    .FirstOrDefault(p => p.Name == "1102")!.Length, target.Key, jobname.JobNumber, _Options);

                                for (long i = 0; _InputStream.HDR != null && i < _InputStream.HDR.RowsCount; i++)
                                {
                                    var cancellationToken = _CancelationTokenSource.Token;
                                    cancellationToken.ThrowIfCancellationRequested();

                                    var refRec = _InputStream.HDR.Read<RowModelHDR>(i);
                                    refRec = refRec.ConvertRow<RowModelHDR>(MDFiles.HDR, FKValues[_InputStream],
                                        _InputStream.Version, options.MDVersionOutputFiles);

                                    // Copied rows take the descending numbers in input order, and
                                    // the counter is left one lower for the new entry.
                                    refRec.HistoricalSequenceNum = maxHSN.ToString();
                                    maxHSN--;
                                    // The version field of every copied row is set to the output
                                    // version when one is configured, and otherwise to the input's
                                    // version.
                                    if (!string.IsNullOrWhiteSpace(options.MDVersionOutputFiles))
                                    {
                                        refRec["1101"] = options.MDVersionOutputFiles;
                                    }
                                    else
                                    {
                                        refRec["1101"] = _InputStream.Version;
                                    }

                                    // The first input header row marked "C" is remembered as the
                                    // template for the new current entry. Every copied row is then
                                    // set to "H".
                                    if (oldFile == null)
                                    {
                                        // The field is compared before it is set to "H" below, so
                                        // the check sees the input value.
                                        if (refRec["1148"]?.ToUpperInvariant() == "C")
                                        {
                                            // i is the index in the input header file, and it is
                                            // used later to read the same row again.
                                            oldMaxHSN = i;
                                            oldFile = _InputStream;
                                        }
                                    }

                                    refRec["1148"] = "H";

                                    target.Value.HDR.WriteRow(refRec);
                                }


                                // Fallback used when the assembly file version cannot be read.
                                var version = "7.1.0.10";
                                // Any failure while reading the assembly file version is ignored,
                                // and the fallback string is kept.
                                try
                                {
                                    var assembly = Assembly.GetExecutingAssembly();
                                    if (assembly != null)
                                    {
                                        version = FileVersionInfo.GetVersionInfo(assembly.Location)
                                            .FileVersion;
                                    }
                                }
                                catch (Exception)
                                {
                                }


                                // The new entry copies the remembered row, gets the next lower
                                // history number, and carries the group-specific job number and
                                // name plus the producer details.
                                var refRec1 = oldFile.HDR.Read<RowModelHDR>(oldMaxHSN);
                                // oldFile can only be the input stream here, so the row is re-read
                                // from it and converted like the copied rows.
                                refRec1 = refRec1.ConvertRow<RowModelHDR>(MDFiles.HDR, FKValues[oldFile],
                                    _InputStream.Version, options.MDVersionOutputFiles);


                                // Because the row is read afresh from the input, its field "1148"
                                // keeps the "C" that selected it. It is therefore the only current
                                // entry among the "H" rows.
                                refRec1.HistoricalSequenceNum = maxHSN.ToString();
                                maxHSN--;
                                refRec1["1102"] = jobnum_k;
                                refRec1["1103"] = jobname_k;
                                // The producer fields "1150", "1155", "1151" and "1156" are
                                // overwritten with fixed values and the version found above.
                                refRec1["1150"] = "Sample Vendor Inc.";
                                refRec1["1155"] = "MDManager .NET";
                                refRec1["1151"] = version;
                                refRec1["1156"] = "support@vendor.example";

                                // The same version rule as for the copied rows applies to the new
                                // entry.
                                if (!string.IsNullOrWhiteSpace(options.MDVersionOutputFiles))
                                {
                                    refRec1["1101"] = options.MDVersionOutputFiles;
                                }
                                else
                                {
                                    refRec1["1101"] = _InputStream.Version;
                                }

                                // Update the HDR recordcount.
                                if (refRec1["1118"] != null)
                                {
                                    // Each count below becomes the number of rows written to that
                                    // file in this output, or 0 when the file was never created. A
                                    // count is updated only when its field exists in the row, and
                                    // a zero also sets the paired flag to "N". For example, an
                                    // output with 120 CPT rows gets "120".
                                    var recordCount = target.Value.CPT?.RowsCount ?? 0;
                                    refRec1["1118"] = recordCount.ToString();

                                    if (recordCount == 0)
                                        refRec1["1119"] = "N";
                                }

                                if (refRec1["1181"] != null)
                                {
                                    // The CCR count reflects only the component-relationship rows
                                    // routed to this group through the component cache.
                                    var recordCount = target.Value.CCR?.RowsCount ?? 0;
                                    refRec1["1181"] = recordCount.ToString();

                                    if (recordCount == 0)
                                        refRec1["1180"] = "N";
                                }

                                if (refRec1["1126"] != null)
                                {
                                    // The CQT count is the number of container quantity rows
                                    // copied for this group's containers.
                                    var recordCount = target.Value.CQT?.RowsCount ?? 0;
                                    refRec1["1126"] = recordCount.ToString();

                                    if (recordCount == 0)
                                        refRec1["1127"] = "N";
                                }

                                if (refRec1["1120"] != null)
                                {
                                    // The CSM count comes from the container rows written in the
                                    // per-file loop, including rows routed through a sibling's
                                    // referenced container.
                                    var recordCount = target.Value.CSM?.RowsCount ?? 0;
                                    refRec1["1120"] = recordCount.ToString();

                                    if (recordCount == 0)
                                        refRec1["1121"] = "N";
                                }

                                if (refRec1["1188"] != null)
                                {
                                    // The EPD count covers only error rows whose ScaleX key
                                    // resolved to this group.
                                    var recordCount = target.Value.EPD?.RowsCount ?? 0;
                                    refRec1["1188"] = recordCount.ToString();

                                    if (recordCount == 0)
                                        refRec1["1189"] = "N";
                                }

                                if (refRec1["1136"] != null)
                                {
                                    var recordCount = target.Value.ICR?.RowsCount ?? 0;
                                    refRec1["1136"] = recordCount.ToString();

                                    if (recordCount == 0)
                                        refRec1["1137"] = "N";
                                }

                                if (refRec1["1158"] != null)
                                {
                                    var recordCount = target.Value.MPA?.RowsCount ?? 0;
                                    refRec1["1158"] = recordCount.ToString();

                                    if (recordCount == 0)
                                        refRec1["1159"] = "N";
                                }

                                if (refRec1["1113"] != null)
                                {
                                    // The MPU count includes an MPU once for each group it
                                    // reached, so totals across outputs can exceed the input
                                    // count.
                                    var recordCount = target.Value.MPU?.RowsCount ?? 0;
                                    refRec1["1113"] = recordCount.ToString();

                                    if (recordCount == 0)
                                        refRec1["1114"] = "N";
                                }


                                if (refRec1["1142"] != null)
                                {
                                    var recordCount = target.Value.MIR?.RowsCount ?? 0;
                                    refRec1["1142"] = recordCount.ToString();

                                    if (recordCount == 0)
                                        refRec1["1143"] = "N";
                                }

                                if (refRec1["1144"] != null)
                                {
                                    var recordCount = target.Value.MSR?.RowsCount ?? 0;
                                    refRec1["1144"] = recordCount.ToString();

                                    if (recordCount == 0)
                                        refRec1["1145"] = "N";
                                }

                                if (refRec1["1115"] != null)
                                {
                                    // MCR rows follow their MPU, so this count matches the MCR
                                    // rows copied into this group.
                                    var recordCount = target.Value.MCR?.RowsCount ?? 0;
                                    refRec1["1115"] = recordCount.ToString();

                                    if (recordCount == 0)
                                        refRec1["1116"] = "N";
                                }

                                if (refRec1["1134"] != null)
                                {
                                    var recordCount = target.Value.PLR?.RowsCount ?? 0;
                                    refRec1["1134"] = recordCount.ToString();

                                    if (recordCount == 0)
                                        refRec1["1135"] = "N";
                                }

                                if (refRec1["1128"] != null)
                                {
                                    var recordCount = target.Value.PQT?.RowsCount ?? 0;
                                    // PQT rows are counted as routed through field "1034".
                                    refRec1["1128"] = recordCount.ToString();

                                    if (recordCount == 0)
                                        refRec1["1129"] = "N";
                                }

                                if (refRec1["1178"] != null)
                                {
                                    var recordCount = target.Value.PBC?.RowsCount ?? 0;
                                    refRec1["1178"] = recordCount.ToString();

                                    // For this file and the next, a non-empty file whose flag was
                                    // "N" has its flag changed to "O".
                                    if (recordCount == 0)
                                        refRec1["1179"] = "N";
                                    else if (refRec1["1179"] == "N")
                                        refRec1["1179"] = "O";
                                }

                                if (refRec1["1138"] != null)
                                {
                                    var recordCount = target.Value.PDR?.RowsCount ?? 0;
                                    refRec1["1138"] = recordCount.ToString();

                                    if (recordCount == 0)
                                        refRec1["1139"] = "N";
                                    else if (refRec1["1139"] == "N")
                                        refRec1["1139"] = "O";
                                }


                                if (refRec1["1146"] != null)
                                {
                                    var recordCount = target.Value.PAR?.RowsCount ?? 0;
                                    refRec1["1146"] = recordCount.ToString();

                                    if (recordCount == 0)
                                        refRec1["1147"] = "N";
                                }

                                if (refRec1["1195"] != null)
                                {
                                    var recordCount = target.Value.RMB?.RowsCount ?? 0;
                                    refRec1["1195"] = recordCount.ToString();

                                    if (recordCount == 0)
                                        refRec1["1196"] = "N";
                                }

                                if (refRec1["1190"] != null)
                                {
                                    var recordCount = target.Value.RMR?.RowsCount ?? 0;
                                    // The RMR count excludes rows whose type gave no groups, since
                                    // those were written nowhere.
                                    refRec1["1190"] = recordCount.ToString();

                                    if (recordCount == 0)
                                        refRec1["1191"] = "N";
                                }


                                if (refRec1["1193"] != null)
                                {
                                    var recordCount = target.Value.RMS?.RowsCount ?? 0;
                                    refRec1["1193"] = recordCount.ToString();

                                    if (recordCount == 0)
                                        refRec1["1194"] = "N";
                                }

                                if (refRec1["1132"] != null)
                                {
                                    var recordCount = target.Value.SNR?.RowsCount ?? 0;
                                    refRec1["1132"] = recordCount.ToString();

                                    if (recordCount == 0)
                                        refRec1["1133"] = "N";
                                }


                                if (refRec1["1111"] != null)
                                {
                                    var recordCount = target.Value.SEG?.RowsCount ?? 0;
                                    // The SEG count is the number of segments copied here, one for
                                    // each segment that has a container in this group.
                                    refRec1["1111"] = recordCount.ToString();

                                    if (recordCount == 0)
                                        refRec1["1112"] = "N";
                                }

                                if (refRec1["1140"] != null)
                                {
                                    var recordCount = target.Value.SFR?.RowsCount ?? 0;
                                    refRec1["1140"] = recordCount.ToString();

                                    if (recordCount == 0)
                                        refRec1["1141"] = "N";
                                }


                                if (refRec1["1186"] != null)
                                {
                                    var recordCount = target.Value.SFB?.RowsCount ?? 0;
                                    refRec1["1186"] = recordCount.ToString();

                                    if (recordCount == 0)
                                        refRec1["1187"] = "N";
                                }

                                if (refRec1["1184"] != null)
                                {
                                    var recordCount = target.Value.UPA?.RowsCount ?? 0;
                                    // With PBC generation on, no UPA rows are written, so this
                                    // count is 0 and the paired flag becomes "N".
                                    refRec1["1184"] = recordCount.ToString();

                                    if (recordCount == 0)
                                        refRec1["1185"] = "N";
                                }

                                if (refRec1["1130"] != null)
                                {
                                    var recordCount = target.Value.WSR?.RowsCount ?? 0;
                                    refRec1["1130"] = recordCount.ToString();

                                    if (recordCount == 0)
                                        refRec1["1131"] = "N";
                                }

                                if (refRec1["1170"] != null)
                                {
                                    var recordCount = target.Value.IMR?.RowsCount ?? 0;
                                    refRec1["1170"] = recordCount.ToString();

                                    if (recordCount == 0)
                                        refRec1["1171"] = "N";
                                }

                                if (refRec1["1172"] != null)
                                {
                                    var recordCount = target.Value.OCI?.RowsCount ?? 0;
                                    refRec1["1172"] = recordCount.ToString();

                                    if (recordCount == 0)
                                        refRec1["1173"] = "N";
                                }


                                if (refRec1["1144"] != null)
                                {
                                    var recordCount = target.Value.MSR?.RowsCount ?? 0;
                                    refRec1["1144"] = recordCount.ToString();

                                    if (recordCount == 0)
                                        refRec1["1145"] = "N";
                                }

                                // The new entry is written after all copied history rows.
                                target.Value.HDR.WriteRow(refRec1);
                            }
                        }
                    }
                }
            }

            // Returns false when the flag came in false or when a component's MCR lookup returned
            // null. Other logged errors leave the result true.
            return errorFree;
        }
        #endregion
    }
}
