/*
 * Splits one input MailDat set into one output set per SegmentID found in its SEG records, writing
 * each record type to the sets its keys lead to. The passes run in a fixed order because later
 * passes read maps that earlier ones fill. CPT rows fill a ComponentID-to-segments map. PDR and
 * PBC rows fill a quantity-key map and the generated-PBC index map. RMR rows fill the map that RMS
 * and RMB use. All other types follow in one pass, and a final pass drops empty sets and writes
 * HDR rows plus one history record counting each set's finished files.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using daltebex.DABOX.MailDatCore;

namespace MailDatFlatFile
{
    using System.IO;

    using MailDatFlatFile.Model;
    using MailDatFlatFile.Model.FileModels;
    using MailDatFlatFile.Model.ForeignKeys;

    using daltebex.CommonX.Enumerations;

    /// <summary>
    /// MailDat splitting class
    /// </summary>
    public partial class MDSplit : MDProcessBase
    {
        /// <summary>
        /// Splits the by segment.
        /// </summary>
        /// <param name="errorFree">if set to <c>true</c> [error free].</param>
        /// <param name="targetFiles">The target files.</param>
        /// <param name="options">The options.</param>
        /// <returns></returns>
        private bool SplitBySegment(bool errorFree, DefaultDictionary<string, MDFileStream> targetFiles, MDSplitterOptions options)
        {
            // Any CSM row with NumberOfPallets above 1 stops the whole split. A warning is logged
            // and false is returned before any target stream is created, so targetFiles is left as
            // the caller passed it. The errorFree argument has no effect on this path.
            if (this.FKValues[this._InputStream].CSM.Values.Where(x => x.NumberOfPallets > 1).Any())
            {
                this.LogMessageProcessWarning(Path.GetFileNameWithoutExtension(this._InputStream.FilePath) + " contains multiple Segments for pallets and cannot be split.", "SplitBySegment");
                errorFree = false;
                return errorFree;
            }
            // Each group becomes one output set. For SEG rows with SegmentIDs A, A and B there are
            // two groups, A and B. A blank SegmentID forms its own group like any other value.
            var segments = this.FKValues[this._InputStream].SEG.GroupBy(x => x.Value.SegmentID).ToList();
            // With exactly one group there is nothing to split. With zero groups, when there are
            // no SEG rows, the else branch still runs, but no target stream is ever created, so
            // every routed row is logged as having no target.
            if (segments.Count == 1)
            {
                var path = this._InputStream.FilePath;
                // The input stream is disposed before the copy, so nothing on this path may read
                // from it afterwards. File.Copy overwrites any file of the same name already in
                // OutputFilesPath.
                this._InputStream.Dispose();
                var newPath = Path.Combine(this._Options.OutputFilesPath, Path.GetFileName(path));
                File.Copy(path, newPath, true);
                this.LogMessageProcessWarning(Path.GetFileNameWithoutExtension(this._InputStream.FilePath) + " does not contain multiple segments. Nothing to split.", "SplitBySegment");
                // The method returns false even after a successful copy. Only the warning text
                // tells this case apart from the multi-pallet rejection.
                errorFree = false;
            }
            else
            {
                // Maps a quantity key to one SegmentID. PDR rows add their field 1018 and PBC rows
                // their field 1002, both in this one map. RMR rows of type P or B, and SFB and EPD
                // rows, read it later, so the PDR/PBC pass must run before them.
                var qtyCpt = new DefaultDictionary<string, string>();
                // Maps an RMR field 1009 value to the segment list that RMR row was routed to. RMS
                // and RMB rows in the later pass take their segments from here, looked up by their
                // field 1002.
                var mcrlist = new DefaultDictionary<string, List<string>>();
                // Creates one output stream per segment up front; every later routing step looks
                // targets up by SegmentID in targetFiles, so a SegmentID with no SEG record has no
                // target, and a row routed to it is logged and left out.
                foreach (var seg in segments)
                {
                    // Open new MD File Stream
                    // Open each new MDFileStream to add CPT/MPA/PDR/CQT/RMR
                    var outfilename = this._Options.MDSetCommonName;

                    if (options.NamingOptionUseJobNumber)
                    {
                        outfilename = this.FKValues[this._InputStream].HDR.OrderByDescending(x => x.JobNumber).FirstOrDefault()?.JobNumber;
                    }

                    var key = seg.Key;
                    // A blank SegmentID still gets a target, keyed by the blank value itself, but
                    // its file name uses the label Balance instead of the empty key. Both branches
                    // read the JobNumber of the first HDR in the FK values, so at least one HDR
                    // row is needed for that member access to succeed.
                    if (string.IsNullOrWhiteSpace(key))
                    {
                        var segmentFileName = this.BuildOutputFileName("Balance", options.MDSetCommonName, this.FKValues[this._InputStream].HDR.FirstOrDefault().JobNumber, options);
                        // Each target is initialised as a new set in the temp folder at the output
                        // version. Only the file name differs between the branches. The key stored
                        // in targetFiles is always the raw group key, and later rows must name it
                        // exactly to reach this set.
                        targetFiles.Add(key, new MDFileStream().InitializeNew(segmentFileName, this._TempFolder, options.MDVersionOutputFiles));
                    }
                    else
                    {
                        var segmentFileName = this.BuildOutputFileName(seg.Key, options.MDSetCommonName, this.FKValues[this._InputStream].HDR.FirstOrDefault().JobNumber, options);
                        targetFiles.Add(key, new MDFileStream().InitializeNew(segmentFileName, this._TempFolder, options.MDVersionOutputFiles));
                    }
                }

                // Maps a ComponentID to the distinct SegmentIDs of its MCR rows. The CPT pass
                // fills it, and CCR, RMR type C and PAR routing read it, so CPT must be processed
                // first.
                var outFileNameMap = new DefaultDictionary<string, List<string>>();
                // Maps a MailerPostageAccountID to the segments of the MCR rows that reference
                // that account. It is filled and read only by the MPA pass, so each account is
                // resolved once.
                var outFileNameMpaMap = new DefaultDictionary<string, List<string>>();


                // Create Cpt segements in each destination file
                for (var i = 0; this._InputStream.CPT != null && i < this._InputStream.CPT.RowsCount; i++)
                {
                    // Checked once per row. When cancellation is requested, the
                    // OperationCanceledException leaves the rows already written in the target
                    // streams and skips all later passes, including the HDR pass.
                    this._CancelationTokenSource.Token.ThrowIfCancellationRequested();
                    var row = this._InputStream.CPT.Read<RowModelCPT>(i);
                    // Rows are converted from the input version to MDVersionOutputFiles before
                    // routing, so both the keys read below and the content written come from the
                    // converted row.
                    row = row.ConvertRow<RowModelCPT>(MDFiles.CPT, FKValues[_InputStream], this._InputStream.Version, options.MDVersionOutputFiles);
                    // The segment list is computed once per ComponentID and then cached. For a
                    // component whose MCR rows name segments A, A and B the list is [A, B], and
                    // every CPT row with that ComponentID is written to both sets.
                    var outfiles = outFileNameMap[row.ComponentID];
                    if (outfiles == null)
                    {
                        var key = row.ComponentID;
                        var outFileNames = this.FKValues[this._InputStream].MCR.ByComponentID[key];
                        // A component with no MCR rows sets errorFree to false and caches an empty
                        // list. Because the cache holds an empty list and not null, later CCR and
                        // RMR type C rows for that component are written nowhere without another
                        // log. PAR rows for it reach only their field 1002 segment.
                        if (outFileNames == null)
                        {
                            errorFree = false;
                            this.LogMessageProcessError(Path.GetFileNameWithoutExtension(this._InputStream.FilePath) + " does not contain MCR references for ComponentID=" + key + ".", "SplitBySegment");
                        }

                        outFileNameMap.Add(row.ComponentID, outfiles = outFileNames?.Select(y => y.SegmentID).Distinct().ToList() ?? new List<string>());
                    }
                    foreach (var outfile in outfiles.Distinct())
                    {
                        var outFileStream = targetFiles[outfile];
                        // A segment with no target is logged as an error, but unlike a missing MCR
                        // reference it does not clear errorFree. The row is simply not written to
                        // that set.
                        if (outFileStream == null)
                        {
                            this.LogMessageProcessError(Path.GetFileNameWithoutExtension(this._InputStream.FilePath) + " - no target file for SegmentID=" + outfile + ".", "SplitBySegment");
                            continue;
                        }
                        if (outFileStream.CPT == null)
                        {
                            // Output files are created on the first row written to them, so a set
                            // that receives no CPT rows has no CPT file at all. The HDR pass then
                            // counts it as zero.
                            outFileStream.CreateFile(MDFiles.CPT);
                        }
                        outFileStream.CPT.WriteRow(row);
                    }
                }

                // Create Mpa segements in each destination file
                for (var i = 0; this._InputStream.MPA != null && i < this._InputStream.MPA.RowsCount; i++)
                {
                    this._CancelationTokenSource.Token.ThrowIfCancellationRequested();
                    var row = this._InputStream.MPA.Read<RowModelMPA>(i);
                    row = row.ConvertRow<RowModelMPA>(MDFiles.MPA, FKValues[_InputStream], this._InputStream.Version, options.MDVersionOutputFiles);
                    // An account's segments are the union of the MCR rows that name it as primary,
                    // additional postage or postage adjustment MPA. If account M1 is primary in
                    // segment A and an adjustment in B, each M1 row goes to both. An account that
                    // no MCR row names gets an empty list and is written nowhere.
                    var outfiles = outFileNameMpaMap[row.MailerPostageAccountID];

                    if (outfiles == null)
                    {
                        var key = row.MailerPostageAccountID;
                        var outFileNames = (this.FKValues[this._InputStream].MCR.ByPrimaryMPAID[key] ?? new List<RowModelMCR>())
                            .Concat(this.FKValues[this._InputStream].MCR.ByAdditionalPostageMPAID[key] ?? new List<RowModelMCR>())
                            .Concat(this.FKValues[this._InputStream].MCR.ByPostageAdjustmentMPAID[key] ?? new List<RowModelMCR>());

                        if (outFileNames == null)
                        {
                            errorFree = false;
                            this.LogMessageProcessError(Path.GetFileNameWithoutExtension(this._InputStream.FilePath) + " does not contain MCR references for ComponentID=" + key + ".", "SplitBySegment");
                        }

                        outFileNameMpaMap.Add(row.MailerPostageAccountID, outfiles = outFileNames.Select(y => y.SegmentID).Distinct().ToList());
                    }
                    foreach (var outfile in outfiles.Distinct())
                    {
                        var outFileStream = targetFiles[outfile];
                        if (outFileStream == null)
                        {
                            this.LogMessageProcessError(Path.GetFileNameWithoutExtension(this._InputStream.FilePath) + " - no target file for SegmentID=" + outfile + ".", "SplitBySegment");
                            continue;
                        }
                        if (outFileStream.MPA == null)
                        {
                            outFileStream.CreateFile(MDFiles.MPA);
                        }
                        outFileStream.MPA.WriteRow(row);
                    }
                }
                #region CqtPdrPbcSplitting

                // Maps a PDR field 1018 value to that row's index in the PDR file, and that index
                // becomes the generated PBC's unique ID. It is filled only when GeneratePBCFromPDR
                // is set. RMR type P, SFR, SFB and EPD rows use it later to replace their
                // references. Dictionary.Add throws ArgumentException if two routed PDR rows share
                // a 1018 value.
                var newPbcs = new Dictionary<string, int>();

                // Only the PDR and PBC entries of the input are read here, in the order the Files
                // collection yields them. Both feed qtyCpt, so this pass must finish before the
                // RMR pass and the later quantity-keyed types.
                foreach (var x in this._InputStream.Files.Where(y => y.Key == MDFiles.PDR || y.Key == MDFiles.PBC))
                {
                    for (var i = 0; i < x.Value.RowsCount; i++)
                    {
                        this._CancelationTokenSource.Token.ThrowIfCancellationRequested();
                        var row = x.Value.Read<RowModelAny>(i);
                        row = row.ConvertRow<RowModelAny>(x.Key, FKValues[_InputStream], this._InputStream.Version, options.MDVersionOutputFiles);
                        string outfileindex;
                        switch (x.Key)
                        {
                            case MDFiles.PDR:
                            case MDFiles.ProductionData:
                                // The segment comes from two lookups. Field 1034 selects a CQT
                                // row, its ContainerID selects a CSM row, and that CSM's SegmentID
                                // names the set. For 1034 = Q7, with CQT[Q7].ContainerID = C3 and
                                // CSM[C3].SegmentID = B, the row goes to set B.
                                outfileindex = this.FKValues[this._InputStream].CSM[this.FKValues[this._InputStream].CQT[row["1034"]].ContainerID].SegmentID;
                                break;
                            case MDFiles.PBC:
                            case MDFiles.PackageDetail:
                                outfileindex = this.FKValues[this._InputStream].CSM[this.FKValues[this._InputStream].CQT[row["1034"]].ContainerID].SegmentID;
                                break;
                            default:
                                outfileindex = null;
                                break;
                        }
                        var outfile = outfileindex;
                        var outFileStream = targetFiles[outfile];
                        // A row without a target is skipped before qtyCpt and newPbcs are updated.
                        // Later rows that refer to its quantity key therefore find no entry for
                        // it.
                        if (outFileStream == null)
                        {
                            this.LogMessageProcessError(Path.GetFileNameWithoutExtension(this._InputStream.FilePath) + " - no target file for SegmentID=" + outfile + ".", "SplitBySegment");
                            continue;
                        }
                        switch (x.Key)
                        {
                            case MDFiles.PDR:
                            case MDFiles.ProductionData:
                                qtyCpt.Add(row["1018"], outfileindex); // PDR only
                                break;
                            case MDFiles.PBC:
                            case MDFiles.PackageDetail:
                                qtyCpt.Add(row["1002"], outfileindex);
                                break;
                        }

                        // since this product was from an MLR file and # is not a valid MD character, we have to write out the PBC files
                        if (options.GeneratePBCFromPDR && x.Key == MDFiles.PDR)
                        {
                            // In generate mode a PDR row is not copied; a PBC row is built from it
                            // instead, so this pass gives the output sets no PDR file. The unique
                            // ID is the PDR row index: the third PDR row (i = 2) yields
                            // PBCUniqueID "2" and stores 2 in newPbcs under its 1018 value.
                            newPbcs.Add(row["1018"], i);
                            var pbc = new RowModelPBC();
                            // Initialize is called before any field is assigned. The job, package
                            // and container quantity IDs and fields 1122, 1117 and 2000 are then
                            // copied from the PDR row.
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
                            if (outFileStream.PBC == null)
                            {
                                outFileStream.CreateFile(MDFiles.PBC);
                            }

                            outFileStream.PBC.WriteRow(pbc);
                        }
                        else
                        {
                            // Input PBC rows, and PDR rows when not generating, are copied to a
                            // file of their own type. In generate mode the input PBC rows and the
                            // generated PBC rows end up in the same PBC file of a set.
                            if (outFileStream.Files[x.Key] == null)
                            {
                                outFileStream.CreateFile(x.Key);
                            }
                            outFileStream.Files[x.Key].WriteRow(row);
                        }
                    }
                }

                #endregion CqtPdrPbcSplitting

                #region McrRmrSplitting

                for (var i = 0; this._InputStream.RMR != null && i < this._InputStream.RMR.RowsCount; i++)
                {
                    this._CancelationTokenSource.Token.ThrowIfCancellationRequested();
                    var row = this._InputStream.RMR.Read<RowModelAny>(i);
                    row = row.ConvertRow<RowModelAny>(MDFiles.RMR, FKValues[_InputStream], this._InputStream.Version, options.MDVersionOutputFiles);
                    // Field 1003, upper-cased, selects how the row is routed. P and B send it to
                    // the single set recorded in qtyCpt for field 1002. C sends it to every set of
                    // the component named in field 1002. Any other value sends it to no set, and
                    // nothing is logged.
                    var outfileindex = row["1003"].ToUpperInvariant();
                    List<string> outfiles;
                    switch (outfileindex)
                    {
                        case "P":
                            outfiles = new List<string> { qtyCpt[row["1002"]] };
                            break;
                        case "B":
                            outfiles = new List<string> { qtyCpt[row["1002"]] };
                            break;
                        case "C":
                            outfiles = outFileNameMap[row["1002"]] ?? new List<string>();
                            break;
                        default:
                            outfiles = new List<string>();
                            break;
                    }
                    // The first RMR row with a given 1009 value fixes that value's segment list.
                    // Later rows with the same 1009 are still routed by their own keys, but they
                    // do not change the entry that RMS and RMB rows will use.
                    if (!mcrlist.ContainsKey(row["1009"]))
                    {
                        mcrlist.Add(row["1009"], outfiles);
                    }
                    // since this product was from an MLR file and # is not a valid MD character, we have to write out the PBC files
                    if (row["1003"].ToUpperInvariant() == "P" && options.GeneratePBCFromPDR)
                    {
                        row["1003"] = "B";
                        row["1002"] = newPbcs[row["1002"]].ToString();
                    }
                    foreach (var outfile in outfiles.Distinct())
                    {
                        var outFileStream = targetFiles[outfile];
                        if (outFileStream == null)
                        {
                            this.LogMessageProcessError(Path.GetFileNameWithoutExtension(this._InputStream.FilePath) + " - no target file for SegmentID=" + outfile + ".", "SplitBySegment");
                            continue;
                        }
                        if (outFileStream.Files[MDFiles.RMR] == null)
                        {
                            outFileStream.CreateFile(MDFiles.RMR);
                        }
                        outFileStream.Files[MDFiles.RMR].WriteRow(row);
                    }
                }

                #endregion McrRmrSplitting

                #region NonAfinityTypesPass1

                // Routes all remaining file types in one pass. CPT, PDR, PBC and RMR have no case
                // here and are not written again. The HDR and MPA cases do nothing, since MPA was
                // routed earlier and HDR is written in the final pass.
                foreach (var inputfile in this._InputStream.Files)
                {
                    switch (inputfile.Key)
                    {
                        // CCR
                        case MDFiles.CCR:
                        case MDFiles.OutboundContentsContainers:
                            for (var i = 0; i < inputfile.Value.RowsCount; i++)
                            {
                                this._CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                var row = inputfile.Value.Read<RowModelCCR>(i);
                                row = row.ConvertRow<RowModelCCR>(inputfile.Key, FKValues[_InputStream], this._InputStream.Version, options.MDVersionOutputFiles);
                                // A CCR row follows the CPT routing of its component. A null entry
                                // means no CPT row with that ComponentID was read, so the row is
                                // logged and skipped without clearing errorFree.
                                var outfiles = outFileNameMap[row.ComponentID];
                                if (outfiles == null)
                                {
                                    this.LogMessageProcessError(Path.GetFileNameWithoutExtension(this._InputStream.FilePath) + " does not contain CPT record with ComponentID=" + row.ComponentID + ".", "SplitBySegment");
                                    continue;
                                }

                                foreach (var outfile in outfiles.Distinct())
                                {
                                    var outFileStream = targetFiles[outfile];
                                    if (outFileStream == null)
                                    {
                                        this.LogMessageProcessError(Path.GetFileNameWithoutExtension(this._InputStream.FilePath) + " - no target file for SegmentID=" + outfile + ".", "SplitBySegment");
                                        continue;
                                    }
                                    if (outFileStream.CCR == null)
                                    {
                                        outFileStream.CreateFile(MDFiles.CCR);
                                    }
                                    outFileStream.CCR.WriteRow(row);
                                }
                            }
                            break;

                        // singles - SegmentID always populated
                        case MDFiles.CSM:
                        case MDFiles.ContainerDetail:
                        case MDFiles.PLR:
                        case MDFiles.OverseasLabelDetail:
                        case MDFiles.MIR:
                        case MDFiles.OutboundManifestDetail:
                        case MDFiles.ICR:
                        case MDFiles.IncentiveMailPost:
                        case MDFiles.OCI:
                        case MDFiles.OutboundMailPieceDetailApplyHold:
                        case MDFiles.IMR:
                        case MDFiles.OutboundMailPieceDetailCarrierRoute:
                        case MDFiles.CQT:
                        case MDFiles.OutboundMailPieceDetailPFC:
                        case MDFiles.SNR:
                        case MDFiles.Proofs:
                            for (var i = 0; i < inputfile.Value.RowsCount; i++)
                            {
                                this._CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                var row = inputfile.Value.Read<RowModelAny>(i);
                                row = row.ConvertRow<RowModelAny>(inputfile.Key, FKValues[_InputStream], this._InputStream.Version, options.MDVersionOutputFiles);
                                string csmID;
                                // The key matched against CSM ContainerIDs is read from a
                                // different field per type: 1002 for IMR, 1101 for OCI, and 1006
                                // for the other types listed. A key that matches no CSM yields no
                                // segments, so the row is written nowhere and nothing is logged.
                                switch (inputfile.Key)
                                {
                                    case MDFiles.IMR:
                                    case MDFiles.OutboundMailPieceDetailCarrierRoute:
                                        csmID = row["1002"];
                                        break;
                                    case MDFiles.OCI:
                                    case MDFiles.OutboundMailPieceDetailApplyHold:
                                        csmID = row["1101"];
                                        break;
                                    case MDFiles.ICR:
                                    case MDFiles.IncentiveMailPost:
                                        csmID = row["1006"];
                                        break;
                                    case MDFiles.SNR:
                                    case MDFiles.Proofs:
                                        csmID = row["1006"];
                                        break;
                                    case MDFiles.CQT:
                                    case MDFiles.OutboundMailPieceDetailPFC:
                                        csmID = row["1006"];
                                        break;
                                    case MDFiles.MIR:
                                    case MDFiles.OutboundManifestDetail:
                                        csmID = row["1006"];
                                        break;
                                    case MDFiles.PLR:
                                    case MDFiles.OverseasLabelDetail:
                                        csmID = row["1006"];
                                        break;
                                    case MDFiles.CSM:
                                    case MDFiles.ContainerDetail:
                                        csmID = row["1006"];
                                        break;
                                    default:
                                        csmID = null;
                                        break;
                                }
                                // Finds containers in the CSM whose ContainerID equals the row's
                                // key, takes their CQT rows, and writes the row to every segment
                                // of any CSM sharing one of those container quantities; Distinct
                                // keeps a segment from receiving the row twice.
                                foreach (var outfile in this.FKValues[this._InputStream].CSM.Values.Where(wx => this.FKValues[this._InputStream].CQT.Where(a => this.FKValues[this._InputStream].CSM.Any(q => q.Value.ContainerID == csmID && q.Key == a.Value.ContainerID)).Any(lm => lm.Value.ContainerID == wx.ContainerID)).Select(jj => jj.SegmentID).Distinct().Distinct())
                                {
                                    // The query above scans CSM, then CQT, then CSM again for
                                    // every row, so the cost of this pass grows with the row count
                                    // times both table sizes.
                                    var outFileStream = targetFiles[outfile];
                                    if (outFileStream == null)
                                    {
                                        this.LogMessageProcessError(Path.GetFileNameWithoutExtension(this._InputStream.FilePath) + " - no target file for SegmentID=" + outfile + ".", "SplitBySegment");
                                        continue;
                                    }
                                    if (outFileStream.Files[inputfile.Key] == null)
                                    {
                                        outFileStream.CreateFile(inputfile.Key);
                                    }
                                    outFileStream.Files[inputfile.Key].WriteRow(row);
                                }
                            }
                            break;
                        case MDFiles.MCR:
                        case MDFiles.InductionTray:
                        case MDFiles.MPU:
                        case MDFiles.InductionDetail:
                        case MDFiles.PAR:
                        case MDFiles.EnterpriseResourceProductionPalletCommands:
                            for (var i = 0; i < inputfile.Value.RowsCount; i++)
                            {
                                this._CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                var row = inputfile.Value.Read<RowModelAny>(i);
                                row = row.ConvertRow<RowModelAny>(inputfile.Key, FKValues[_InputStream], this._InputStream.Version, options.MDVersionOutputFiles);
                                string[] outfiles;
                                switch (inputfile.Key)
                                {
                                    case MDFiles.MPU:
                                    case MDFiles.InductionDetail:
                                        // MPU and MCR rows carry their SegmentID in field 1002 and
                                        // go to that one set. PAR is the only type in this group
                                        // that can reach more than one set.
                                        outfiles = new[] { row["1002"] };
                                        break;
                                    case MDFiles.MCR:
                                    case MDFiles.InductionTray:
                                        outfiles = new[] { row["1002"] };
                                        break;
                                    case MDFiles.PAR:
                                    case MDFiles.EnterpriseResourceProductionPalletCommands:
                                        // PAR rows go to every segment of the component in 1004
                                        // plus the segment named in 1002.
                                        outfiles = (outFileNameMap[row["1004"]] ?? new List<string>()).Concat(new[] { row["1002"] }).ToArray();
                                        break;
                                    default:
                                        outfiles = null;
                                        break;
                                }

                                if (outfiles == null || outfiles.Length == 0)
                                {
                                    this.LogMessageProcessError(Path.GetFileNameWithoutExtension(this._InputStream.FilePath) + string.Format(" cannot split file {0}.", inputfile.Key), "SplitBySegment");
                                }

                                #region CurrentOutputFilesPerType

                                // Distinct keeps a PAR row from being written twice when its field
                                // 1002 segment is also one of its component's segments.
                                foreach (var outfile in outfiles.Distinct())
                                {
                                    var outFileStream = targetFiles[outfile];
                                    if (outFileStream == null)
                                    {
                                        this.LogMessageProcessError(Path.GetFileNameWithoutExtension(this._InputStream.FilePath) + " - no target file for SegmentID=" + outfile + ".", "SplitBySegment");
                                        continue;
                                    }
                                    if (outFileStream.Files[inputfile.Key] == null)
                                    {
                                        outFileStream.CreateFile(inputfile.Key);
                                    }

                                    outFileStream.Files[inputfile.Key].WriteRow(row);
                                }

                                #endregion CurrentOutputFilesPerType
                            }
                            break;
                        case MDFiles.SEG:
                        case MDFiles.ContainerStatusDetail:
                        case MDFiles.WSR:
                        case MDFiles.QuantityTrace:
                        case MDFiles.MSR:
                        case MDFiles.InductionInjectionDetail:
                            for (var i = 0; i < inputfile.Value.RowsCount; i++)
                            {
                                this._CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                var row = inputfile.Value.Read<RowModelAny>(i);
                                row = row.ConvertRow<RowModelAny>(inputfile.Key, FKValues[_InputStream], this._InputStream.Version, options.MDVersionOutputFiles);
                                string outfileindex;
                                switch (inputfile.Key)
                                {
                                    case MDFiles.SEG:
                                    case MDFiles.ContainerStatusDetail:
                                        // SEG, WSR and MSR rows name their set directly in field
                                        // 1002. Each SEG row therefore lands in the set created
                                        // from its own group, including the Balance set for a
                                        // blank ID.
                                        outfileindex = row["1002"];
                                        break;
                                    case MDFiles.WSR:
                                    case MDFiles.QuantityTrace:
                                        outfileindex = row["1002"];
                                        break;
                                    case MDFiles.MSR:
                                    case MDFiles.InductionInjectionDetail:
                                        outfileindex = row["1002"];
                                        break;
                                    default:
                                        outfileindex = null;
                                        break;
                                }

                                var outfile = outfileindex;
                                var outFileStream = targetFiles[outfile];
                                if (outFileStream == null)
                                {
                                    this.LogMessageProcessError(Path.GetFileNameWithoutExtension(this._InputStream.FilePath) + " - no target file for SegmentID=" + outfile + ".", "SplitBySegment");
                                    continue;
                                }

                                if (outFileStream.Files[inputfile.Key] == null)
                                {
                                    outFileStream.CreateFile(inputfile.Key);
                                }

                                outFileStream.Files[inputfile.Key].WriteRow(row);
                            }
                            break;
                        case MDFiles.SFR:
                        case MDFiles.FeederDetail:
                        case MDFiles.UPA:
                        case MDFiles.UnitLoadDetail:
                        case MDFiles.PQT:
                        case MDFiles.PostageUsageDetail:
                            // In generate mode the UPA file is skipped entirely. The continue here
                            // moves the enclosing foreach on to the next input file, so no set
                            // gets UPA rows.
                            if (options.GeneratePBCFromPDR && inputfile.Key == MDFiles.UPA)
                            {
                                continue;
                            }

                            for (var i = 0; i < inputfile.Value.RowsCount; i++)
                            {
                                this._CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                var row = inputfile.Value.Read<RowModelAny>(i);
                                row = row.ConvertRow<RowModelAny>(inputfile.Key, FKValues[_InputStream], this._InputStream.Version, options.MDVersionOutputFiles);
                                string outfileindex;
                                switch (inputfile.Key)
                                {
                                    case MDFiles.UPA:
                                    case MDFiles.UnitLoadDetail:
                                        // Each of these types reaches its set through CQT and CSM
                                        // the same way PDR does: UPA and PQT by field 1034, SFR by
                                        // field 1006.
                                        outfileindex = this.FKValues[this._InputStream].CSM[this.FKValues[this._InputStream].CQT[row["1034"]].ContainerID]
                                            .SegmentID;
                                        break;
                                    case MDFiles.SFR:
                                    case MDFiles.FeederDetail:
                                        outfileindex = this.FKValues[this._InputStream].CSM[this.FKValues[this._InputStream].CQT[row["1006"]].ContainerID]
                                            .SegmentID;
                                        break;
                                    case MDFiles.PQT:
                                    case MDFiles.PostageUsageDetail:
                                        outfileindex = this.FKValues[this._InputStream].CSM[this.FKValues[this._InputStream].CQT[row["1034"]].ContainerID]
                                            .SegmentID;
                                        break;
                                    default:
                                        outfileindex = null;
                                        break;
                                }
                                var outfile = outfileindex;


                                // In generate mode an SFR row's field 1018 is replaced by the
                                // generated PBC index, after its segment has already been
                                // resolved. A value missing from newPbcs throws
                                // KeyNotFoundException and ends the split.
                                if (options.GeneratePBCFromPDR && inputfile.Key == MDFiles.SFR)
                                {
                                    row["1018"] = newPbcs[row["1018"]].ToString();
                                }

                                var outFileStream = targetFiles[outfile];
                                if (outFileStream == null)
                                {
                                    this.LogMessageProcessError(Path.GetFileNameWithoutExtension(this._InputStream.FilePath) + " - no target file for SegmentID=" + outfile + ".", "SplitBySegment");
                                    continue;
                                }

                                if (outFileStream.Files[inputfile.Key] == null)
                                {
                                    outFileStream.CreateFile(inputfile.Key);
                                }

                                outFileStream.Files[inputfile.Key].WriteRow(row);
                            }
                            break;

                        case MDFiles.SFB:
                        case MDFiles.MaintenanceDetailContainerQuantity:
                        case MDFiles.EPD:
                        case MDFiles.MaintenanceDetailMpuItem:
                            for (var i = 0; i < inputfile.Value.RowsCount; i++)
                            {
                                this._CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                var row = inputfile.Value.Read<RowModelAny>(i);
                                row = row.ConvertRow<RowModelAny>(inputfile.Key, FKValues[_InputStream], this._InputStream.Version, options.MDVersionOutputFiles);
                                string outfileindex;
                                switch (inputfile.Key)
                                {
                                    case MDFiles.SFB:
                                    case MDFiles.MaintenanceDetailContainerQuantity:
                                        // Both types take the set their quantity key was routed to
                                        // in the PDR/PBC pass: SFB by field 1018, EPD by field
                                        // 1002. For example, if a PDR row with 1018 = K went to
                                        // set A, an SFB row with 1018 = K goes to A.
                                        outfileindex = qtyCpt[row["1018"]];
                                        break;
                                    case MDFiles.EPD:
                                    case MDFiles.MaintenanceDetailMpuItem:
                                        outfileindex = qtyCpt[row["1002"]];
                                        break;
                                    default:
                                        outfileindex = null;
                                        break;
                                }

                                // The same key is then rewritten to the generated PBC index. The
                                // set was already chosen from the original value, so routing is
                                // unaffected.
                                if (options.GeneratePBCFromPDR)
                                {
                                    switch (inputfile.Key)
                                    {
                                        case MDFiles.SFB:
                                        case MDFiles.MaintenanceDetailContainerQuantity:
                                            row["1018"] = newPbcs[row["1018"]].ToString();
                                            break;
                                        case MDFiles.EPD:
                                        case MDFiles.MaintenanceDetailMpuItem:
                                            row["1002"] = newPbcs[row["1002"]].ToString();
                                            break;
                                    }
                                }

                                var outfile = outfileindex;
                                var outFileStream = targetFiles[outfile];
                                if (outFileStream == null)
                                {
                                    this.LogMessageProcessError(Path.GetFileNameWithoutExtension(this._InputStream.FilePath) + " - no target file for SegmentID=" + outfile + ".", "SplitBySegment");
                                    continue;
                                }

                                if (outFileStream.Files[inputfile.Key] == null)
                                {
                                    outFileStream.CreateFile(inputfile.Key);
                                }

                                outFileStream.Files[inputfile.Key].WriteRow(row);
                            }
                            break;

                        case MDFiles.RMS:
                        case MDFiles.BreakBack:
                        case MDFiles.RMB:
                        case MDFiles.BreakBackApplyHold:
                            for (var i = 0; i < inputfile.Value.RowsCount; i++)
                            {
                                this._CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                var row = inputfile.Value.Read<RowModelAny>(i);
                                row = row.ConvertRow<RowModelAny>(inputfile.Key, FKValues[_InputStream], this._InputStream.Version, options.MDVersionOutputFiles);
                                List<string> outfiles;
                                switch (inputfile.Key)
                                {
                                    case MDFiles.RMS:
                                    case MDFiles.BreakBack:
                                        // RMS and RMB rows follow the RMR row whose field 1009
                                        // equals their field 1002, and take the segment list that
                                        // the RMR pass stored in mcrlist.
                                        outfiles = mcrlist[row["1002"]];
                                        break;

                                    case MDFiles.RMB:
                                    case MDFiles.BreakBackApplyHold:
                                        outfiles = mcrlist[row["1002"]];
                                        break;

                                    default:
                                        outfiles = null;
                                        break;
                                }

                                #region CurrentOutputFilesPerType

                                foreach (var outfile in outfiles.Distinct())
                                {
                                    var outFileStream = targetFiles[outfile];
                                    if (outFileStream == null)
                                    {
                                        this.LogMessageProcessError(Path.GetFileNameWithoutExtension(this._InputStream.FilePath) + " - no target file for SegmentID=" + outfile + ".", "SplitBySegment");
                                        continue;
                                    }

                                    if (outFileStream.Files[inputfile.Key] == null)
                                    {
                                        outFileStream.CreateFile(inputfile.Key);
                                    }

                                    outFileStream.Files[inputfile.Key].WriteRow(row);
                                }
                                #endregion CurrentOutputFilesPerType
                            }
                            break;
                        case MDFiles.HDR:
                        case MDFiles.Header:
                            break;
                        case MDFiles.MPA:
                        case MDFiles.PostageAccountSummary:
                            break;
                    }
                }
                #endregion

                #region HdrMslHousekeepPass

                // The first HDR whose HeaderCode is C, in any letter case, supplies the job name
                // and number for every set's new history record. It is dereferenced without a
                // check, so one such HDR is required whenever a set is kept and the input has HDR
                // rows.
                var history = this.FKValues[this._InputStream].HDR.FirstOrDefault(x => x.HeaderCode.ToUpperInvariant() == "C");
                foreach (var i in targetFiles.ToList())
                {
                    // A set holding only its initial file got no routed records and is dropped; it
                    // is removed from targetFiles while iterating over a copy of it.
                    if (i.Value.Files.Count <= 1)
                    {
                        // The dropped set is disposed before its key is removed, so the caller
                        // gets back a targetFiles holding only sets with routed records.
                        i.Value.Dispose();
                        targetFiles.Remove(i.Key);
                    }

                    else
                    {
                        // The sequence number starts from the highest HistoricalSequenceNum across
                        // all FKValues entries and counts down. It is recomputed for each kept
                        // set. With a maximum of 5 and three input HDR rows, the copies get 5, 4
                        // and 3 and the new history record gets 2.
                        var histSeqNum = this.FKValues.Values
                            .SelectMany(x => x.HDR)
                            .Max(x => x.HistoricalSequenceNum);
                        var histSeqMin = -1L;
                        MDFileStream histSrcFileStream = null;

                        // A set gets an HDR file only when the input has HDR rows. Otherwise it
                        // keeps its routed files with no header at all.
                        if (this._InputStream.HDR != null && this._InputStream.HDR.RowsCount > 0)
                        {
                            if (i.Value.HDR == null)
                            {
                                i.Value.CreateFile(MDFiles.HDR);
                            }

                            // A maximum below 1 is replaced by 9999, so the numbering then counts
                            // down from 9999.
                            if (histSeqNum < 1)
                            {
                                histSeqNum = 9999;
                            }

                            // Custom naming applies to the job name only when conventions are
                            // configured; the job number is always passed through
                            // GetCustomizedJobName. Both are sized by the output HDR field widths
                            // (1103, 1102).
                            var csmName = this._Options.CustomNamingConventions.Count > 0 ? this.GetCustomizedJobName(history.JobName, i.Value.HDR.RowDefinition.FirstOrDefault(x => x.Name == "1103").Length, i.Key, history.JobNumber, this._Options) : history.JobName;
                            var csmNumb = this.GetCustomizedJobName(history.JobNumber, i.Value.HDR.RowDefinition.FirstOrDefault(x => x.Name == "1102").Length, i.Key, history.JobNumber, this._Options);

                            // Every input HDR row is copied into the set with a fresh sequence
                            // number, with the output version in field 1101 and with field 1148
                            // forced to H.
                            for (long j = 0; this._InputStream.HDR != null && j < this._InputStream.HDR.RowsCount; j++)
                            {
                                this._CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                var row = this._InputStream.HDR.Read<RowModelHDR>(j);
                                row = row.ConvertRow<RowModelHDR>(MDFiles.HDR, FKValues[_InputStream], this._InputStream.Version, options.MDVersionOutputFiles);
                                row.HistoricalSequenceNum = histSeqNum.ToString();
                                histSeqNum--;

                                // Field 1101 takes MDVersionOutputFiles when it is set, and the
                                // input's own version otherwise.
                                if (!string.IsNullOrWhiteSpace(options.MDVersionOutputFiles))
                                {
                                    row["1101"] = options.MDVersionOutputFiles;
                                }
                                else
                                {
                                    row["1101"] = this._InputStream.Version;
                                }

                                // The index of the first input row whose field 1148 was C is saved
                                // before 1148 is overwritten. That row is read again below as the
                                // template for the new history record.
                                if (histSrcFileStream == null)
                                {
                                    if (row["1148"]?.ToUpperInvariant() == "C")
                                    {
                                        histSeqMin = j;
                                        histSrcFileStream = this._InputStream;
                                    }
                                }
                                row["1148"] = "H";
                                i.Value.HDR.WriteRow(row);
                            }

                            // write one history record based on first history record castings
                            var mdBuildVer = "7.1.0.10";
                            // The file version of the executing assembly replaces the default
                            // build string. Any exception leaves the default string in place.
                            try
                            {
                                var assmeblyName = System.Reflection.Assembly.GetExecutingAssembly();
                                if (assmeblyName != null)
                                {
                                    mdBuildVer = System.Diagnostics.FileVersionInfo.GetVersionInfo(assmeblyName.Location).FileVersion;
                                }
                            }
                            catch
                            {
                                // do nothing
                            }

                            // The template is re-read from the input rather than taken from the
                            // copies written above, so it keeps its original 1148 = C while the
                            // copied rows carry H. If no input HDR had 1148 = C, histSrcFileStream
                            // is still null here and this line throws NullReferenceException.
                            var row2 = histSrcFileStream.HDR.Read<RowModelHDR>(histSeqMin);
                            row2 = row2.ConvertRow<RowModelHDR>(MDFiles.HDR, FKValues[histSrcFileStream], this._InputStream.Version, options.MDVersionOutputFiles);
                            // The history record takes the next number after the copies, one below
                            // the last number used.
                            row2.HistoricalSequenceNum = histSeqNum.ToString();
                            histSeqNum--;
                            // The customized job number and name computed above replace the
                            // template's values. Fields 1150, 1155, 1151 and 1156 are overwritten
                            // with fixed identifying strings and the build version.
                            row2["1102"] = csmNumb;
                            row2["1103"] = csmName;
                            row2["1150"] = "Example Vendor Corp.";
                            row2["1155"] = "MDManager .NET";
                            row2["1151"] = mdBuildVer;
                            row2["1156"] = "support@vendor.example";
                            if (!string.IsNullOrWhiteSpace(options.MDVersionOutputFiles))
                            {
                                row2["1101"] = options.MDVersionOutputFiles;
                            }
                            else
                            {
                                row2["1101"] = this._InputStream.Version;
                            }
                            // Each count field present in the converted template is set to the
                            // number of rows this set's file of that type now holds, and a zero
                            // count sets the paired flag to N. A set with three CPT rows gets 1118
                            // = 3; a set with no CPT file gets 0 and 1119 = N. The counts are
                            // final only because this pass runs after all routing.
                            if (row2["1118"] != null)
                            {
                                var i2 = i.Value.CPT?.RowsCount ?? 0;
                                row2["1118"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1119"] = "N";
                                }
                            }
                            if (row2["1181"] != null)
                            {
                                var i2 = i.Value.CCR?.RowsCount ?? 0;
                                row2["1181"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1180"] = "N";
                                }
                            }
                            if (row2["1126"] != null)
                            {
                                var i2 = i.Value.CQT?.RowsCount ?? 0;
                                row2["1126"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1127"] = "N";
                                }
                            }
                            if (row2["1120"] != null)
                            {
                                var i2 = i.Value.CSM?.RowsCount ?? 0;
                                row2["1120"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1121"] = "N";
                                }
                            }
                            if (row2["1188"] != null)
                            {
                                var i2 = i.Value.EPD?.RowsCount ?? 0;
                                row2["1188"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1189"] = "N";
                                }
                            }
                            if (row2["1136"] != null)
                            {
                                var i2 = i.Value.ICR?.RowsCount ?? 0;
                                row2["1136"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1137"] = "N";
                                }
                            }
                            if (row2["1158"] != null)
                            {
                                var i2 = i.Value.MPA?.RowsCount ?? 0;
                                row2["1158"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1159"] = "N";
                                }
                            }
                            if (row2["1113"] != null)
                            {
                                var i2 = i.Value.MPU?.RowsCount ?? 0;
                                row2["1113"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1114"] = "N";
                                }
                            }
                            if (row2["1142"] != null)
                            {
                                var i2 = i.Value.MIR?.RowsCount ?? 0;
                                row2["1142"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1143"] = "N";
                                }
                            }
                            if (row2["1144"] != null)
                            {
                                var i2 = i.Value.MSR?.RowsCount ?? 0;
                                row2["1144"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1145"] = "N";
                                }
                            }
                            if (row2["1115"] != null)
                            {
                                var i2 = i.Value.MCR?.RowsCount ?? 0;
                                row2["1115"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1116"] = "N";
                                }
                            }
                            if (row2["1134"] != null)
                            {
                                var i2 = i.Value.PLR?.RowsCount ?? 0;
                                row2["1134"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1135"] = "N";
                                }
                            }

                            if (row2["1128"] != null)
                            {
                                var i2 = i.Value.PQT?.RowsCount ?? 0;
                                row2["1128"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1129"] = "N";
                                }
                            }
                            // PBC and PDR can also raise their flag: when rows are present and the
                            // template flag is N, it becomes O. In generate mode the PBC count
                            // includes the generated rows, and the PDR count is 0 with its flag N.
                            if (row2["1178"] != null)
                            {
                                var i2 = i.Value.PBC?.RowsCount ?? 0;
                                row2["1178"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1179"] = "N";
                                }
                                else if (row2["1179"] == "N")
                                {
                                    row2["1179"] = "O";
                                }
                            }
                            if (row2["1138"] != null)
                            {
                                var i2 = i.Value.PDR?.RowsCount ?? 0;
                                row2["1138"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1139"] = "N";
                                }
                                else if (row2["1139"] == "N")
                                {
                                    row2["1139"] = "O";
                                }
                            }
                            if (row2["1146"] != null)
                            {
                                var i2 = i.Value.PAR?.RowsCount ?? 0;
                                row2["1146"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1147"] = "N";
                                }
                            }
                            if (row2["1195"] != null)
                            {
                                var i2 = i.Value.RMB?.RowsCount ?? 0;
                                row2["1195"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1196"] = "N";
                                }
                            }
                            if (row2["1190"] != null)
                            {
                                var i2 = i.Value.RMR?.RowsCount ?? 0;
                                row2["1190"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1191"] = "N";
                                }
                            }
                            if (row2["1193"] != null)
                            {
                                var i2 = i.Value.RMS?.RowsCount ?? 0;
                                row2["1193"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1194"] = "N";
                                }
                            }
                            if (row2["1132"] != null)
                            {
                                var i2 = i.Value.SNR?.RowsCount ?? 0;
                                row2["1132"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1133"] = "N";
                                }
                            }
                            if (row2["1111"] != null)
                            {
                                var i2 = i.Value.SEG?.RowsCount ?? 0;
                                row2["1111"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1112"] = "N";
                                }
                            }
                            if (row2["1140"] != null)
                            {
                                var i2 = i.Value.SFR?.RowsCount ?? 0;
                                row2["1140"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1141"] = "N";
                                }
                            }
                            if (row2["1186"] != null)
                            {
                                var i2 = i.Value.SFB?.RowsCount ?? 0;
                                row2["1186"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1187"] = "N";
                                }
                            }
                            if (row2["1184"] != null)
                            {
                                var i2 = i.Value.UPA?.RowsCount ?? 0;
                                row2["1184"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1185"] = "N";
                                }
                            }
                            if (row2["1130"] != null)
                            {
                                var i2 = i.Value.WSR?.RowsCount ?? 0;
                                row2["1130"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1131"] = "N";
                                }
                            }
                            if (row2["1170"] != null)
                            {
                                var i2 = i.Value.IMR?.RowsCount ?? 0;
                                row2["1170"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1171"] = "N";
                                }
                            }
                            if (row2["1172"] != null)
                            {
                                var i2 = i.Value.OCI?.RowsCount ?? 0;
                                row2["1172"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1173"] = "N";
                                }
                            }
                            if (row2["1144"] != null)
                            {
                                var i2 = i.Value.MSR?.RowsCount ?? 0;
                                row2["1144"] = i2.ToString();
                                if (i2 == 0)
                                {
                                    row2["1145"] = "N";
                                }
                            }

                            // write history hdr to output stream
                            i.Value.HDR.WriteRow(row2);
                        }
                    }
                }

                #endregion HdrMslHousekeepPass
            }
            // False means the split was rejected for multi-pallet segments, skipped as a single
            // segment, or met a component without MCR references. Routing misses that only log an
            // error leave the result unchanged.
            return errorFree;
        }
    }
}
