/*
 * Rewrites one row at a time when moving data up to, or down from, version Ver21_1. OnDown and
 * OnUp each get the row, its file type and a DependentReferences object, and switch on the file
 * type to set, blank or remove columns. Going up, the header version values are chosen from ship
 * dates in depRef, and MPU_1123 is worked out from other MPU columns, in one branch also using the
 * matching CQT record. The CQT up path follows CSM, SEG, MPU, MCR and CCR records in depRef to
 * relabel CQT_1008. That path also edits MPU objects held in depRef and collects them in
 * depRef.MPU_Errata221, so depRef is state shared by every row converted with it.
 */
using MailDatFlatFile.Model.FileModels;
using MailDatFlatFile.Model.ForeignKeys;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using daltebex.CommonX.Enumerations;
using daltebex.CommonX;
using MailDatFlatFile.Model.Consts;
using System.Globalization;

namespace MailDatFlatFile.Model.VersionConverters
{
    /// <summary>
    /// Gives the per-file row rewrites for Ver21_1 through the OnDown and OnUp overrides of
    /// VersionConverterBase.
    /// </summary>
    class VersionConverter_21_1 : VersionConverterBase
    {

        /// <summary>
        /// Writes debug traces from the MPU and CQT up paths and an error entry when the CQT
        /// conversion throws.
        /// </summary>
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        public override MailDatVersionIDTypes Version
        {
            get
            {
                return MailDatVersionIDTypes.Ver21_1;
            }
        }

        /// <summary>
        /// Downgrades one row in place: header values are reset and columns are removed from the
        /// row's Data so they no longer appear on the row. File types not listed pass through
        /// unchanged.
        /// </summary>
        protected override void OnDown(RowModelBase row, MDFiles file, DependentReferences depRef)
        {
            switch (file)
            {
                // HDR has no body of its own, so HDR rows get the same BSS_1101 and BSS_1192
                // values as BSS rows.
                case MDFiles.HDR:
                case MDFiles.BSS:
                    {
                        row[ColumnNames.BSS_1101] = "19-1";
                        row[ColumnNames.BSS_1192] = "0.2";
                        break;
                    }
                case MDFiles.MPU:
                    {
                        row.Data.Remove(ColumnNames.MPU_1134);
                        break;
                    }
                // SEG shares the JOB block, so both lose JOB_1187 and JOB_1186.
                case MDFiles.SEG:
                case MDFiles.JOB:
                    {
                        row.Data.Remove(ColumnNames.JOB_1187);
                        row.Data.Remove(ColumnNames.JOB_1186);
                        break;
                    }
                case MDFiles.CQT:
                    {
                        // The null-conditional Trim leaves a null CQT_1008 untouched; a value of
                        // "PO" with padding, such as "PO ", still matches and becomes "E".
                        if (row[ColumnNames.CQT_1008]?.Trim() == "PO")
                        {
                            row[ColumnNames.CQT_1008] = "E";
                        }
                        break;
                    }
                case MDFiles.MPA:
                    {
                        // MPA and PEC remove a column by a literal key rather than through
                        // ColumnNames.
                        row.Data.Remove("1005");
                        break;
                    }
                case MDFiles.PEC:
                    {
                        row.Data.Remove("1009");
                        break;
                    }
            }
        }

        /// <summary>
        /// Upgrades one row in place: new columns get default values and some values are derived
        /// from depRef. File types not listed pass through unchanged.
        /// </summary>
        protected override void OnUp(RowModelBase row, MDFiles file, DependentReferences depRef)
        {
            switch (file)
            {
                case MDFiles.HDR:
                case MDFiles.BSS:
                    {
                        row[ColumnNames.BSS_1101] = "22-1";
                        // The later implementation date is tested first, so a ship date past both
                        // dates gets "0.7". A ship date past only the earlier date gets "0.4", and
                        // any other ship date gets "0.2".
                        if (depRef.ShipDateAfterImplementation(new DateTime(2023, 7, 9)))
                            row[ColumnNames.BSS_1192] = "0.7";
                        else if (depRef.ShipDateAfterImplementation(new DateTime(2023, 1, 22)))
                            row[ColumnNames.BSS_1192] = "0.4";
                        else
                            row[ColumnNames.BSS_1192] = "0.2";
                        break;
                    }

                case MDFiles.PCP:
                    {
                        // Only an exact "G" is mapped to "C"; other PCP_1019 values are kept as
                        // they are.
                        if (row.Data[ColumnNames.PCP_1019] == "G")
                            row.Data[ColumnNames.PCP_1019] = "C";
                        row[ColumnNames.PCP_1121] = string.Empty;
                        break;
                    }
                case MDFiles.MOP:
                    {
                        row.Data[ColumnNames.MOP_1103] = string.Empty;
                        break;
                    }
                case MDFiles.MPD:
                    {
                        row.Data[ColumnNames.MPD_1011] = string.Empty;
                        break;
                    }
                // PEC rows get "C" in PEC_1005, "N" in PEC_1010 and PEC_1011, and empty strings in
                // PEC_1012 through PEC_1020.
                case MDFiles.PEC:
                    {
                        row[ColumnNames.PEC_1005] = "C";
                        row.Data[ColumnNames.PEC_1010] = "N";
                        row.Data[ColumnNames.PEC_1011] = "N";
                        row.Data[ColumnNames.PEC_1012] = string.Empty;
                        row.Data[ColumnNames.PEC_1013] = string.Empty;
                        row.Data[ColumnNames.PEC_1014] = string.Empty;
                        row.Data[ColumnNames.PEC_1015] = string.Empty;
                        row.Data[ColumnNames.PEC_1016] = string.Empty;
                        row.Data[ColumnNames.PEC_1017] = string.Empty;
                        row.Data[ColumnNames.PEC_1018] = string.Empty;
                        row.Data[ColumnNames.PEC_1019] = string.Empty;
                        row.Data[ColumnNames.PEC_1020] = string.Empty;
                        break;
                    }
                case MDFiles.MPU:
                    {
                        // Value.FLD_SPACE_822 is the result when no branch below picks Y or N, for
                        // example when depRef is null in the class 3 CD/LT or FL branches.
                        var sep = Value.FLD_SPACE_822;

                        // A non-blank MPU_1123 is kept as it is; only blank, whitespace or null
                        // values are derived here.
                        if (!string.IsNullOrWhiteSpace(row[ColumnNames.MPU_1123]))
                            break;

                        // First branch is MPU_1111 "1": a listed MPU_1112 rate type decides Y or N
                        // from MPU_1113 alone, while "R" also looks at MPU_1115.
                        if (row[ColumnNames.MPU_1111] == "1")
                        {
                            if (Extenmsions.ContainesTrimmedNotEmpty("E,E1,E2,E5,E6,E7,G,J,K,O,T,T1,T2,T3,T4,T5", row[ColumnNames.MPU_1112]))
                            {
                                if (Extenmsions.ContainesTrimmedNotEmpty("CD,LT,FL,PF,MP", row[ColumnNames.MPU_1113]))
                                {
                                    sep = Value.FLD_Y_819;
                                }
                                else if (Extenmsions.ContainesTrimmedNotEmpty("IR,OS,NP,CM", row[ColumnNames.MPU_1113]))
                                {
                                    sep = Value.FLD_N_813;
                                }
                            }
                            else if (row[ColumnNames.MPU_1112]?.Trim() == "R")
                            {
                                // With rate type R, a CD/LT/FL/PF/MP MPU_1113 gives Y only when
                                // MPU_1115 is "N". For example, MPU_1113 "LT" with MPU_1115 "R"
                                // fails this test and gets N from the next test.
                                if (Extenmsions.ContainesTrimmedNotEmpty("CD,LT,FL,PF,MP", row[ColumnNames.MPU_1113])
                                    && row[ColumnNames.MPU_1115] == "N")
                                {
                                    sep = Value.FLD_Y_819;
                                }
                                else if ((Extenmsions.ContainesTrimmedNotEmpty("IR,OS,NP,CM", row[ColumnNames.MPU_1113]))
                                    || (row[ColumnNames.MPU_1115] == "R"))
                                {
                                    sep = Value.FLD_N_813;
                                }
                            }
                        }
                        else if (Extenmsions.ContainesTrimmedNotEmpty("2,5", row[ColumnNames.MPU_1111]) && Extenmsions.ContainesTrimmedNotEmpty("R,N,C,S,W,X", row[ColumnNames.MPU_1112]))
                        {
                            // These two tests use string.Contains on the literal list, so any
                            // substring of the list matches, not only whole items.
                            if ("IR,OS,NP".Contains(row[ColumnNames.MPU_1113].TrimEnd()))
                            {
                                sep = Value.FLD_N_813;
                            }
                            else if ("LT,CD,MP".Contains(row[ColumnNames.MPU_1113].TrimEnd()))
                            {
                                sep = Value.FLD_Y_819;
                            }
                        }
                        else if (row[ColumnNames.MPU_1111] == "3" && Extenmsions.ContainesTrimmedNotEmpty("R,N", row[ColumnNames.MPU_1112]))
                        {
                            if (Extenmsions.ContainesTrimmedNotEmpty("CD,LT", row[ColumnNames.MPU_1113]))
                            {
                                if (depRef != null)
                                {
                                    var mpuid = row[ColumnNames.MPU_1003];
                                    // Only the first CQT entry whose MailPieceUnitID equals
                                    // MPU_1003 is used. When none matches, the default pair has no
                                    // Value, so the rate category passed on is null.
                                    var cqtk = depRef.CQT.FirstOrDefault(p => p.Value.MailPieceUnitID == mpuid);

                                    // A rate category in the CD/LT list gives Y and any other
                                    // gives N, so with depRef present this branch always sets Y or
                                    // N.
                                    if (Extenmsions.ContainesTrimmedNotEmpty("A,B,C,E,O,L1,L2,L7,L8,PO", cqtk.Value?.RateCategory))
                                    {
                                        sep = Value.FLD_Y_819;
                                    }
                                    else
                                    {
                                        sep = Value.FLD_N_813;
                                    }
                                }
                            }
                            else if (row[ColumnNames.MPU_1113] == "FL")
                            {
                                if (depRef != null)
                                {
                                    var mpuid = row[ColumnNames.MPU_1003];
                                    var cqtk = depRef.CQT.FirstOrDefault(p => p.Value.MailPieceUnitID == mpuid);

                                    // FL uses its own rate category list; as above, a match gives
                                    // Y and anything else gives N.
                                    if (Extenmsions.ContainesTrimmedNotEmpty("A,A1,B,B2,C,D,D2,E,H,L3,L4", cqtk.Value?.RateCategory))
                                    {
                                        sep = Value.FLD_Y_819;
                                    }
                                    else
                                    {
                                        sep = Value.FLD_N_813;
                                    }
                                }
                            }
                            else if (row[ColumnNames.MPU_1113] == "MP")
                            {
                                sep = Value.FLD_Y_819;
                            }
                            else if ("IR,OS,NP,CM".Contains(row[ColumnNames.MPU_1113].TrimEnd()))
                            {
                                sep = Value.FLD_N_813;
                            }
                        }
                        else if (row[ColumnNames.MPU_1111] == "4" && Extenmsions.ContainesTrimmedNotEmpty("B,L,F,D,P", row[ColumnNames.MPU_1112]))
                        {

                            if (Extenmsions.ContainesTrimmedNotEmpty("CD,LT,FL,MP", row[ColumnNames.MPU_1113])
                                && !Extenmsions.ContainesTrimmedNotEmpty("R,1,2", row[ColumnNames.MPU_1115]))
                            {
                                sep = Value.FLD_Y_819;
                            }
                            else if (Extenmsions.ContainesTrimmedNotEmpty("IR,OS,NP", row[ColumnNames.MPU_1113])
                                || Extenmsions.ContainesTrimmedNotEmpty("R,1,2", row[ColumnNames.MPU_1115]))
                            {
                                sep = Value.FLD_N_813;
                            }
                        }

                        // The old value can only be blank here, so this logs whenever the derived
                        // value is not a blank matching it, ignoring case.
                        if (!string.Equals(row[ColumnNames.MPU_1123], sep, StringComparison.InvariantCultureIgnoreCase))
                        {
                            logger.Debug($"mpu1123 changed from '{row[ColumnNames.MPU_1123]}' to {sep}");
                        }

                        row[ColumnNames.MPU_1123] = sep;
                        break;
                    }
                case MDFiles.CQT:
                    {
                        // Any exception in the CQT up path is logged and swallowed, and the row
                        // keeps whatever was already written to CQT_1008.
                        try
                        {
                            // The relabelling runs only when depRef says this errata conversion is
                            // needed; otherwise CQT rows are left unchanged.
                            if (!depRef.NeedConvertErrata22July10)
                                break;

                            var contlevel = row.Data[ColumnNames.CQT_1008]?.Trim();

                            // Only rows whose trimmed CQT_1008 is "N" are candidates for the new
                            // L5–L8 values.
                            if (contlevel != "N")
                            {
                                logger.Debug($"CQT-1008='{contlevel}'");
                                break;
                            }
                            // The errata date is parsed with the invariant culture so the result
                            // does not depend on the machine's locale.
                            var errataDT = DateTime.ParseExact("20220710", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                            if (!depRef.ShipDateAfterImplementation(errataDT))
                            {
                                logger.Debug($"Max DateTime from CSM-1113, CSM-1184 and CSM-1172 ='{depRef.MaxShipDateTime_CSM1113_1184_1172:yyyy-MM-dd}'");
                                break;
                            }
                            var containerId = row.Data[ColumnNames.CQT_1006];
                            var jobId = row.Data[ColumnNames.CQT_1001];
                            var mpuId = row.Data[ColumnNames.CQT_1003];

                            // Every CSM record for this row's container and job is examined; there
                            // may be several.
                            var csmSet = depRef.CSM.Where(r => r.Value.ContainerID == containerId && r.Value.JobID == jobId);
                            if (!csmSet.Any())
                            {
                                logger.Debug($"Result is empty. No records in CSM by ContainerID='{containerId}' and JobID='{jobId}'");
                                break;
                            }
                            foreach (var csmKVP in csmSet)
                            {
                                var csm = csmKVP.Value;
                                var containerLevel = csm.ContainerLevel; //CSM-1104
                                var segmentID = csm.SegmentID;

                                // The segment must be a class 1 letter (LT) or flat (FL) segment
                                // for this job; segRecord is re-evaluated each time it is used,
                                // since it is a lazy LINQ query.
                                var segRecord = depRef.SEG.Where(s => s.Value.SegmentID == segmentID && s.Value.JobID == jobId)
                                    .Where(s => s.Value.ClassDefiningPreparation == "1" && (s.Value.PrincipleProcessingCategory == Value.PrincipleProcessingCategory_LT || s.Value.PrincipleProcessingCategory == Value.PrincipleProcessingCategory_FL));
                                if (!segRecord.Any())
                                {
                                    // This break leaves the CSM loop, not the switch, so the first
                                    // CSM record without a qualifying segment ends the search for
                                    // all remaining CSM records.
                                    break;
                                }

                                var mpuSet = depRef.MPU.Where(m => m.Value.SegmentID == segmentID && m.Value.JobID == jobId && m.Value.MailPieceUnitID == mpuId);

                                if (mpuSet.Any())
                                {
                                    // Needs at least one MPU with rate type R, a
                                    // MachinabilityIndicator passing a substring test against "
                                    // ,Y" (blank or Y), and surcharge N; otherwise the CSM loop
                                    // also ends here.
                                    if (!mpuSet.Where(m => m.Value.RateType?.Trim() == Value.MPURateType_R
                                                                && " ,Y".Contains(m.Value.MachinabilityIndicator)
                                                                && m.Value.Surcharge == Value.MPUSurcharge_N).Any())
                                    {
                                        break;
                                    }
                                }
                                else
                                {
                                    // With no matching MPU the code only logs and goes on to the
                                    // MCR lookup; mpuSet stays empty, so no MPU is corrected
                                    // later.
                                    logger.Debug($"Result is empty. No records in MPU by SegmentID='{segmentID}', MailPieceUnitID='{mpuId}' and JobID='{jobId}'");
                                }


                                // The MCR index is looked up by mail piece unit ID, then narrowed
                                // to this segment and job.
                                var mcrTotal = depRef.MCR.ByMailPieceUnitID[mpuId];
                                var mcrSet = mcrTotal?.Where(m => m.SegmentID == segmentID && m.JobID == jobId);
                                // No MCR records skips only this CSM record and moves on to the
                                // next one.
                                if (mcrSet?.Any() != true)
                                {
                                    logger.Debug($"Result is empty. No records in MCR by SegmentID='{segmentID}', MailPieceUnitID='{mpuId}' and JobID='{jobId}'");
                                    continue;
                                }

                                foreach (var mcr in mcrSet)
                                {
                                    var compId = mcr.ComponentID;
                                    // Only CCR records with characteristic "RT" for the component
                                    // and job count; none skips to the next MCR record.
                                    var CCRSet = depRef.CCR.Where(c => c.Value.ComponentID == compId && c.Value.JobID == jobId && c.Value.Characteristic == "RT");

                                    if (!CCRSet.Any())
                                    {
                                        logger.Debug($"Result is empty. No records in CCR by ComponentID='{compId}'and JobID='{jobId}' where Characteristic=RT");
                                        continue;
                                    }
                                    // The body runs once per matching CCR record, but the value
                                    // written depends only on the segment category and the CSM
                                    // container level, so repeats write the same value.
                                    foreach (var ccrKVP in CCRSet)
                                    {
                                        bool changed = false;

                                        // segRecord is known to be non-empty here. For example, an
                                        // LT segment with CSM container level "AA" sets CQT_1008
                                        // to "L7", and "AC" sets "L8"; other levels leave LT rows
                                        // unchanged.
                                        if (segRecord.FirstOrDefault().Value.PrincipleProcessingCategory.Equals(Value.PrincipleProcessingCategory_LT))
                                        {
                                            if (containerLevel == "AA")
                                            {
                                                row.Data[ColumnNames.CQT_1008] = "L7";
                                                changed = true;
                                            }
                                            else if (containerLevel == "AC")
                                            {
                                                row.Data[ColumnNames.CQT_1008] = "L8";
                                                changed = true;
                                            }
                                        }
                                        else if ("I,T,Z".Contains(containerLevel?.Trim()))
                                        {
                                            row.Data[ColumnNames.CQT_1008] = "L5";
                                            changed = true;
                                        }
                                        else if (containerLevel?.Trim() == "AB")
                                        {
                                            row.Data[ColumnNames.CQT_1008] = "L6";
                                            changed = true;
                                        }

                                        // When the CQT row was relabelled, every MPU in mpuSet
                                        // whose MachinabilityIndicator lacks "Y" is set to "Y" in
                                        // the depRef object itself.
                                        if (changed)
                                        {
                                            foreach (var mpuKVP in mpuSet)
                                            {
                                                var mpu = mpuKVP.Value;

                                                if (!mpu.MachinabilityIndicator.Contains("Y"))
                                                {
                                                    logger.Debug($"MPU-Row#{mpu.FileRecordIndex}: Incorect value MPU-{ColumnNames.MPU_1123}='{mpu.MachinabilityIndicator}'. CSM-{ColumnNames.CSM_1104}:'{containerLevel}'");
                                                    mpu.MachinabilityIndicator = "Y";
                                                    // Each corrected MPU is recorded once in
                                                    // MPU_Errata221, keyed by FileRecordIndex, even when
                                                    // several CSM, MCR or CCR passes correct it again.
                                                    if (!depRef.MPU_Errata221.Any(d => d.FileRecordIndex == mpu.FileRecordIndex))
                                                    {
                                                        depRef.MPU_Errata221.Add(mpu);
                                                    }
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                        catch (Exception ts)
                        {
                            // Logs the failure and lets the conversion of other rows go on.
                            logger.ErrorException("CQT conversion failed", ts);
                        }
                        
                        break;
                    }
            }
        }
    }
}
