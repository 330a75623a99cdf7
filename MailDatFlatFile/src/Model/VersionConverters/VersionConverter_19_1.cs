/*
 * Converts rows of a MailDat flat file for the version reported as ID_19_1. OnDown and OnUp each
 * take one row and its file kind, switch on the kind, and edit the row's numbered fields in place;
 * kinds not listed pass through unchanged. OnDown removes fields and splits combined date-time
 * values into a date field and the next-numbered time field, using a time-zone list it builds on
 * first use and keeps on the instance. OnUp fills a blank MPU 1123 from other MPU fields and from
 * CQT entries in DependentReferences. It can also rewrite CQT 1008 after walking the CSM, SEG,
 * MPU, MCR and CCR entries held in depRef, changing MPU entries there as it goes.
 */
using MailDatFlatFile.Model.FileModels;
using MailDatFlatFile.Model.ForeignKeys;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using daltebex.CommonX.Enumerations;

namespace MailDatFlatFile.Model.VersionConverters
{
    /// <summary>
    /// Version 19.1
    /// </summary>
    internal class VersionConverter_19_1 : VersionConverterBase
    {
        /// <summary>
        /// Used only for Debug traces of derived or corrected values and for the error logged when
        /// the CQT conversion throws.
        /// </summary>
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Null until the first OnDown call, then reused for every later row; OnUp never reads it.
        /// </summary>
        private List<TimeZoneInfo> timeZones;

        public override MailDatVersionIDTypes Version { get { return MailDatVersionIDTypes.ID_19_1; } }

        protected override void OnDown(RowModelBase row, MDFiles file, DependentReferences depRef)
        {
            if (timeZones == null)
            {
                var  zoneList = new string[] { "Hawaiian Standard Time",
                                                   "Alaskan Standard Time",
                                                   "Pacific Standard Time",
                                                   "Mountain Standard Time",
                                                   "Central Standard Time",
                                                   "Eastern Standard Time"};

                // Keeps only the system zones whose Id exactly matches one of the six names, so
                // the list holds fewer entries when a name is not found on the machine, and no
                // error is raised.
                timeZones = TimeZoneInfo.GetSystemTimeZones().Where(p => zoneList.Contains(p.Id)).ToList();
            }

            switch (file)
            {
                // Both header kinds get the same fixed strings; OnUp writes "21-1" instead of
                // "18-1" into 1101 and the same "0.3" into 1192.
                case MDFiles.HDR:
                case MDFiles.IV_HEADER:
                    
                        row["1101"] = "18-1";
                        row["1192"] = "0.3";
                    
                    break;

                case MDFiles.RS_RESTRICTION:
                    // The two fields are removed from the row's data rather than blanked.
                    row.Data.Remove("1158");
                    row.Data.Remove("1157");
                    break;

                case MDFiles.CQD_CANCELLATION_QUALIFICATION_DETAIL:
                
                    // Splits 1102 at 'T' into a date part kept in 1102 and a time part written to
                    // 1103.
                    if (!string.IsNullOrWhiteSpace(row.Data["1102"]))
                    {
                        var tmp = row.Data["1102"].Split('T');

                        // Without a 'T' the split yields one part, so 1103 keeps its old value and
                        // 1102 is rewritten with the same text.
                        if (tmp.Length > 1)
                        {
                            // Only the first five characters of the time part are kept: for
                            // "xxT12:34:56", 1102 becomes "xx" and 1103 becomes "12:34". Text
                            // after a second 'T' is dropped.
                            if (tmp[1].Length > 5)
                            {
                                row.Data["1103"] = tmp[1].Substring(0, 5);
                            }
                            else
                            {
                                row.Data["1103"] = tmp[1];
                            }
                        }
                        
                        row.Data["1102"] = tmp[0];
                    }
                
                    break;

                case MDFiles.CSM:
                case MDFiles.CSM_CONTAINER_SPECIFIC:

                    // A null or whitespace 1003 is skipped, so 1004 is written only when there is
                    // something to split.
                    if (!string.IsNullOrWhiteSpace(row.Data["1003"]))
                    {
                        // The helper receives the cached zone list and returns Date and Time. Date
                        // replaces the source field and Time goes to the next-numbered field, a
                        // pattern repeated in the MPD, RSA and RSE cases.
                        var dateAndTime = SplitDateTimeToDatePlusTimeTMZ(timeZones, row.Data["1003"]);

                        row["1003"] = dateAndTime.Date;
                        row["1004"] = dateAndTime.Time;
                    }

                    break;

                case MDFiles.MPD_MAIL_PIECE_DETAIL:

                    // After 1111 is removed, three pairs are split independently: 1103 into
                    // 1103/1104, 1105 into 1105/1106 and 1107 into 1107/1108. A blank source
                    // leaves its own time field untouched.
                    row.Data.Remove("1111");

                    if (!string.IsNullOrWhiteSpace(row.Data["1103"]))
                    {
                        var dateAndTime = SplitDateTimeToDatePlusTimeTMZ(timeZones, row.Data["1103"]);

                        row["1103"] = dateAndTime.Date;
                        row["1104"] = dateAndTime.Time;
                    }

                    if (!string.IsNullOrWhiteSpace(row.Data["1105"]))
                    {
                        var dateAndTime = SplitDateTimeToDatePlusTimeTMZ(timeZones, row.Data["1105"]);

                        row["1105"] = dateAndTime.Date;
                        row["1106"] = dateAndTime.Time;
                    }

                    if (!string.IsNullOrWhiteSpace(row.Data["1107"]))
                    {
                        var dateAndTime = SplitDateTimeToDatePlusTimeTMZ(timeZones, row.Data["1107"]);

                        row["1107"] = dateAndTime.Date;
                        row["1108"] = dateAndTime.Time;
                    }

                    break;

                case MDFiles.RSA_RESTRICTION_ASSIGNMENT:

                    // RSA uses the pair 1106/1107.
                    if (!string.IsNullOrWhiteSpace(row.Data["1106"]))
                    {
                        var dateAndTime = SplitDateTimeToDatePlusTimeTMZ(timeZones, row.Data["1106"]);

                        row["1106"] = dateAndTime.Date;
                        row["1107"] = dateAndTime.Time;
                    }

                    break;

                case MDFiles.RSE_RESTRICTION_ENTRY:
                    if (!string.IsNullOrWhiteSpace(row.Data["1003"]))
                    {
                        var dateAndTime = SplitDateTimeToDatePlusTimeTMZ(timeZones, row.Data["1003"]);

                        row["1003"] = dateAndTime.Date;
                        row["1004"] = dateAndTime.Time;
                    }

                    // 1110 is not read here, so removing it after the split does not change the
                    // split's result.
                    row.Data.Remove("1110");

                    break;
            }
        }

        /// <summary>
        /// Applies per-kind rewrites for the other direction. The MPU and CQT cases read
        /// DependentReferences, which may be null for MPU; the CQT case dereferences it inside a
        /// try block.
        /// </summary>
        protected override void OnUp(RowModelBase row, MDFiles file, DependentReferences depRef)
        {
            switch (file)
            {
                case MDFiles.HDR:
                case MDFiles.IV_HEADER:

                    row["1101"] = "21-1";
                    row["1192"] = "0.3";
                    break;

                case MDFiles.MPU:
                case MDFiles.MPU_MAIL_PIECE_UNIT:

                    // Starts as a single space; when no branch below chooses Y or N, the blank
                    // 1123 is replaced by this space.
                    string mpu1123 = " ";

                    // Only a blank 1123 is derived; a filled one is left alone. Branches test 1111
                    // first, then 1112, then 1113 and sometimes 1115. 1111 is compared exactly,
                    // without trimming, for "1", "3" and "4".
                    if (string.IsNullOrWhiteSpace(row["1123"]))
                    {
                        if (row["1111"] == "1")
                        {
                            if (Extenmsions.ContainesTrimmedNotEmpty("E,E1,E2,E5,E6,E7,G,J,K,O,T,T1,T2,T3,T4,T5", row["1112"]))
                            {
                                if (Extenmsions.ContainesTrimmedNotEmpty("CD,LT,FL,PF,MP", row["1113"]))
                                {
                                    mpu1123 = "Y";
                                }
                                else if (Extenmsions.ContainesTrimmedNotEmpty("IR,OS,NP,CM", row["1113"]))
                                {
                                    mpu1123 = "N";
                                }
                            }
                            else if (row["1112"]?.Trim() == "R")
                            {
                                if (Extenmsions.ContainesTrimmedNotEmpty("CD,LT,FL,PF,MP", row["1113"]) && row["1115"] == "N")
                                {
                                    mpu1123 = "Y";
                                }
                                else if (Extenmsions.ContainesTrimmedNotEmpty("IR,OS,NP,CM", row["1113"]) || row["1115"] == "R")
                                {
                                    mpu1123 = "N";
                                }
                            }
                        }
                        else if (Extenmsions.ContainesTrimmedNotEmpty("2,5", row["1111"]) && Extenmsions.ContainesTrimmedNotEmpty("R,N,C,S,W,X", row["1112"]))
                        {
                            if ("IR,OS,NP".Contains(row["1113"].TrimEnd()))
                            {
                                mpu1123 = "N";
                            }
                            else if ("LT,CD,MP".Contains(row["1113"].TrimEnd()))
                            {
                                mpu1123 = "Y";
                            }
                        }
                        else if (row["1111"] == "3" && Extenmsions.ContainesTrimmedNotEmpty("R,N", row["1112"]))
                        {
                            if (Extenmsions.ContainesTrimmedNotEmpty("CD,LT", row["1113"]))
                            {
                                if (depRef != null)
                                {
                                    var mpuid = row["1003"];
                                    
                                    var cqtRow = depRef.CQT.FirstOrDefault(p => p.Value.MailPieceUnitID == mpuid);
                                    
                                    // CD/LT and FL test different category sets; for example,
                                    // category "L1" gives Y for LT or CD but N for FL.
                                    if (Extenmsions.ContainesTrimmedNotEmpty("A,B,C,E,O,L1,L2,L7,L8,PO", cqtRow.Value?.RateCategory))
                                    {
                                        mpu1123 = "Y";
                                    }
                                    else
                                    {
                                        mpu1123 = "N";
                                    }
                                }
                            }
                            else if (row["1113"] == "FL")
                            {
                                if (depRef != null)
                                {
                                    var mpuid = row["1003"];
                                    
                                    var cqtRow = depRef.CQT.FirstOrDefault(p => p.Value.MailPieceUnitID == mpuid);
                                    
                                    if (Extenmsions.ContainesTrimmedNotEmpty("A,A1,B,B2,C,D,D2,E,H,L3,L4", cqtRow.Value?.RateCategory))
                                    {
                                        mpu1123 = "Y";
                                    }
                                    else
                                    {
                                        mpu1123 = "N";
                                    }
                                }
                            }
                            else if (row["1113"] == "MP")
                            {
                                mpu1123 = "Y";
                            }
                            else if ("IR,OS,NP,CM".Contains(row["1113"].TrimEnd()))
                            {
                                mpu1123 = "N";
                            }
                        }
                        else if (row["1111"] == "4" && Extenmsions.ContainesTrimmedNotEmpty("B,L,F,D,P", row["1112"]))
                        {
                            if (Extenmsions.ContainesTrimmedNotEmpty("CD,LT,FL,MP", row["1113"]) && !Extenmsions.ContainesTrimmedNotEmpty("R,1,2", row["1115"]))
                            {
                                mpu1123 = "Y";
                            }
                            else if (Extenmsions.ContainesTrimmedNotEmpty("IR,OS,NP", row["1113"]) || Extenmsions.ContainesTrimmedNotEmpty("R,1,2", row["1115"]))
                            {
                                mpu1123 = "N";
                            }
                        }

                        // The comparison ignores case. A space replacing an empty string also
                        // logs, because the two strings differ.
                        if (!string.Equals(row["1123"], mpu1123, StringComparison.InvariantCultureIgnoreCase))
                        {
                            logger.Debug($"mpu1123 changed from '{row["1123"]}' to {mpu1123}");
                        }

                        row["1123"] = mpu1123;
                    }
                
                    break;

                case MDFiles.SEG:
                case MDFiles.SEG_SEGMENT:
                    // Every SEG row gets 1187 "N" and an empty 1186 regardless of the previous
                    // values.
                    row["1187"] = "N";
                    row["1186"] = "";
                    break;

                case MDFiles.CQT:
                case MDFiles.CQT_CANCELLATION_QUALIFICATION:

                    // Any exception here, including one from reading depRef when it is null, is
                    // logged and swallowed. A 1008 or MPU change made before the throw stays in
                    // place.
                    try
                    {
                        // Proceeds only when depRef requests this errata conversion, the trimmed
                        // 1008 is "N", and depRef reports a ship date after the fixed effective
                        // date. Each failed condition is logged at Debug level.
                        if (depRef.NeedConvertErrata22July10)
                        {
                            var pstalStatus = row.Data["1008"]?.Trim();

                            if (pstalStatus == "N")
                            {

                                var effectiveDate = new DateTime(2022, 7, 10);

                                if (depRef.ShipDateAfterImplementation(effectiveDate))
                                {
                                    var containerId = row.Data["1006"];
                                    var jobId = row.Data["1001"];
                                    var mpuId = row.Data["1003"];

                                    // Each CSM entry for this row's container (1006) and job
                                    // (1001) is handled in turn, so 1008 can be rewritten more
                                    // than once; the last CSM entry that reaches the rewrite
                                    // decides the value.
                                    var keysCSMRows = depRef.CSM.Where(r => r.Value.ContainerID == containerId && r.Value.JobID == jobId);

                                    if (keysCSMRows.Any())
                                    {
                                        foreach (var csmRow in keysCSMRows)
                                        {
                                            var containerLevel_1104 = csmRow.Value.ContainerLevel;
                                            var segmentID = csmRow.Value.SegmentID;

                                            // A lazy query, re-run each time it is enumerated. It
                                            // keeps SEG entries of this CSM entry's segment and
                                            // job that have ClassDefiningPreparation "1" and
                                            // processing category LT or FL.
                                            var keysSegRows = depRef.SEG.Where(s => s.Value.SegmentID == segmentID && s.Value.JobID == jobId)
                                                                        .Where(s => s.Value.ClassDefiningPreparation == "1" && (
                                                                                                                               s.Value.PrincipleProcessingCategory == "LT" ||
                                                                                                                               s.Value.PrincipleProcessingCategory == "FL"));

                                            // Returning leaves OnUp for the whole row, so later
                                            // CSM entries are not examined either.
                                            if (!keysSegRows.Any())
                                            {
                                                return;
                                            }

                                            var keysMpuRows = depRef.MPU.Where(m => m.Value.SegmentID == segmentID &&
                                                                                    m.Value.JobID == jobId &&
                                                                                    m.Value.MailPieceUnitID == mpuId);
                                            // When MPU entries exist, at least one must have
                                            // RateType "R", Surcharge "N" and a
                                            // MachinabilityIndicator found in the text " ,Y", or
                                            // the row is left as it is. When none exist,
                                            // processing continues with an empty keysMpuRows.
                                            if (keysMpuRows.Any())
                                            {
                                                if (!keysMpuRows.Where(m => m.Value.RateType?.Trim() == "R" && " ,Y".Contains(m.Value.MachinabilityIndicator) && m.Value.Surcharge == "N").Any())
                                                {
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                logger.Debug($"Result is empty. No records in MPU by SegmentID='{segmentID}', MailPieceUnitID='{mpuId}' and JobID='{jobId}'");
                                            }

                                            // MCR entries come from the ByMailPieceUnitID index
                                            // and are narrowed to the same segment and job. A null
                                            // index result is handled like an empty one.
                                            var keysMcrRows = depRef.MCR.ByMailPieceUnitID[mpuId]?.Where(p => p.SegmentID == segmentID && p.JobID == jobId);

                                            if (keysMcrRows != null && keysMcrRows.Any())
                                            {
                                                foreach (var keysMcrRow in keysMcrRows)
                                                {
                                                    var comptId = keysMcrRow.ComponentID;

                                                    // Only CCR entries for the MCR component and job
                                                    // with Characteristic "RT" allow the rewrite. The
                                                    // new 1008 depends only on the SEG and CSM values,
                                                    // so every matching entry writes the same result.
                                                    var keysCcrRows = depRef.CCR.Where(c => c.Value.ComponentID == comptId &&
                                                                                                  c.Value.JobID == jobId &&
                                                                                                  c.Value.Characteristic == "RT");

                                                    if (keysCcrRows.Any())
                                                    {
                                                        foreach (var keysCcrRow in keysCcrRows)
                                                        {
                                                            bool contains = false;
                                                            var pstatus = row.Data["1008"];

                                                            // The first SEG entry decides. For LT, container
                                                            // level AA gives L7 and AC gives L8; for FL, levels
                                                            // I, T or Z give L5 and AB gives L6. Any other
                                                            // combination leaves 1008 as it is and changes no
                                                            // MPU entry.
                                                            if (keysSegRows.FirstOrDefault().Value.PrincipleProcessingCategory.Equals("LT"))
                                                            {
                                                                if (containerLevel_1104 == "AA")
                                                                {
                                                                    row.Data["1008"] = "L7";
                                                                    contains = true;
                                                                }
                                                                else if (containerLevel_1104 == "AC")
                                                                {
                                                                    row.Data["1008"] = "L8";
                                                                    contains = true;
                                                                }
                                                            }
                                                            else if ("I,T,Z".Contains(containerLevel_1104?.Trim()))
                                                            {
                                                                row.Data["1008"] = "L5";
                                                                contains = true;
                                                            }
                                                            else if (containerLevel_1104?.Trim() == "AB")
                                                            {
                                                                row.Data["1008"] = "L6";
                                                                contains = true;
                                                            }

                                                            if (contains)
                                                            {
                                                                // Each matched MPU entry whose
                                                                // MachinabilityIndicator lacks "Y" is set to "Y". It
                                                                // is added to depRef.MPU_Errata221 only if no entry
                                                                // with the same FileRecordIndex is already there, so
                                                                // repeated passes record it once.
                                                                foreach (var mpu in keysMpuRows)
                                                                {
                                                                    var mpuValue = mpu.Value;
                                                                    if (!mpuValue.MachinabilityIndicator.Contains("Y"))
                                                                    {
                                                                        logger.Debug($"MPU-Row#{mpuValue.FileRecordIndex}: Incorect value MPU-1123='{mpuValue.MachinabilityIndicator}'. CSM-1104:'{containerLevel_1104}'");
                                                                        mpuValue.MachinabilityIndicator = "Y";

                                                                        if (!depRef.MPU_Errata221.Any(d => d.FileRecordIndex == mpuValue.FileRecordIndex))
                                                                        {
                                                                            depRef.MPU_Errata221.Add(mpuValue);
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        logger.Debug($"Result is empty. No records in CCR by ComponentID='{comptId}'and JobID='{jobId}' where Characteristic=RT");
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                logger.Debug($"Result is empty. No records in MCR by SegmentID='{segmentID}', MailPieceUnitID='{mpuId}' and JobID='{jobId}'");
                                            }
                                        }
                                    }
                                    else
                                    {
                                        logger.Debug($"Result is empty. No records in CSM by ContainerID='{containerId}' and JobID='{jobId}'");
                                    }
                                }
                                else
                                {
                                    // Reached when the ship-date check fails; logs the maximum
                                    // ship date that depRef computed.
                                    logger.Debug($"Max DateTime from CSM-1113, CSM-1184 and CSM-1172 ='{depRef.MaxShipDateTime_CSM1113_1184_1172:yyyy-MM-dd}'");
                                }
                            }
                            else
                            {
                                logger.Debug($"CQT-1008='{pstalStatus}'");
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        logger.ErrorException("CQT conversion failed", e);
                    }

                    break;

                case MDFiles.RSD_RESTRICTION_DETAIL:
                    // RSD 1005 is emptied on every row, and RSS rows get an empty 1009 and 1005
                    // "C".
                    row["1005"] = string.Empty;
                    break;

                case MDFiles.RSS_RESTRICTION_SCHEDULED:
                    row["1009"] = string.Empty;
                    row["1005"] = "C";
                    break;
            }
        }
    }
}
