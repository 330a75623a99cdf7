/*
 * Converts rows of a MailDat flat file for the version reported as ID_22_1; both methods switch on
 * the file kind and edit the row in place. OnDown removes fields, marks some MPA rows to be
 * ignored and, before a ship-date cutoff, turns CQT rate categories into their "2" forms after
 * checking CSM, SEG and MPU entries in DependentReferences. OnUp maps "OS" codes to "NP", maps CQT
 * "2" categories back to one-letter or "A1" forms, and writes header strings whose 1192 depends on
 * depRef's ship-date check.
 */
using MailDatFlatFile.Model.FileModels;
using MailDatFlatFile.Model.ForeignKeys;
using System;
using System.Linq;
using daltebex.CommonX.Enumerations;

namespace MailDatFlatFile.Model.VersionConverters
{
    internal class VersionConverter_22_1 : VersionConverterBase
    {
        /// <summary>
        /// The cutoff passed to ShipDateAfterImplementation in OnDown's CQT case; both the 1008 and
        /// the 1101 changes apply only when the ship date is not after it.
        /// </summary>
        readonly DateTime startDate = new DateTime(2023, 1, 22);
        readonly DateTime deploymentDate = new DateTime(2023, 1, 8);

        public override MailDatVersionIDTypes Version { get { return MailDatVersionIDTypes.ID_22_1; } }

        protected override void OnDown(RowModelBase row, MDFiles file, DependentReferences depRef)
        {
            switch (file)
            {
                case MDFiles.HDR:
                case MDFiles.IV_HEADER:

                    // "21-1" matches what VersionConverter_19_1.OnUp writes into header 1101.
                    row["1101"] = "21-1";
                    row["1192"] = "0.3";
                    break;

                case MDFiles.MPA:
                case MDFiles.MPA_MAIL_PIECE_ADDITIONAL:

                    // 1121 is removed from every MPA row. Rows whose 1019 is B2, B3, L1, L2 or L4
                    // are also marked IgnoreRow, and their data stays in the row.
                    row.Data.Remove("1121");
                    if (Extenmsions.ContainedInSet("B2,B3,L1,L2,L4", row["1019"]))
                    {
                        row.IgnoreRow = true;
                    }

                    break;
                case MDFiles.RSP_RESTRICTION_PART:
                    row.Data.Remove("1103");
                    break;

                case MDFiles.RSM_RESTRICTION_SPECIFIC:
                    row.Data.Remove("1011");
                    break;

                // Eleven fields, 1010 through 1020, are removed from each RSS row.
                case MDFiles.RSS_RESTRICTION_SCHEDULED:
                    row.Data.Remove("1010");
                    row.Data.Remove("1011");
                    row.Data.Remove("1012");
                    row.Data.Remove("1013");
                    row.Data.Remove("1014");
                    row.Data.Remove("1015");
                    row.Data.Remove("1016");
                    row.Data.Remove("1017");
                    row.Data.Remove("1018");
                    row.Data.Remove("1019");
                    row.Data.Remove("1020");
                    break;
                case MDFiles.CQT:
                case MDFiles.CQT_CANCELLATION_QUALIFICATION:
                    // Only trimmed categories A, A1, B, C or D are considered. The CSM entry is
                    // found by trimmed 1006 and the SEG entry through the CSM entry's segment. The
                    // SEG entry needs ClassDefiningPreparation "3", and an MPU entry of that
                    // segment, job and unit needs processing category FL.
                    var rateCategory = row["1008"]?.Trim();
                    if (Extenmsions.ContainedInSet("A,A1,B,C,D", rateCategory) && !depRef.ShipDateAfterImplementation(startDate))
                    {
                        var jobID = row["1001"]?.Trim();
                        var mpuId = row["1003"]?.Trim();
                        var csmRow = depRef.CSM[row["1006"]?.Trim()];
                        if (csmRow != null)
                        {
                            var segRow = depRef.SEG[csmRow.SegmentID];
                            if (segRow != null)
                            {
                                if (segRow.ClassDefiningPreparation == "3")
                                {
                                    var mpuRow = depRef.MPU.Where(m => m.Value.SegmentID == segRow.SegmentID && m.Value.JobID == jobID && m.Value.MailPieceUnitID == mpuId);
                                    if (mpuRow.Any(m => m.Value.ProcessingCategory?.Trim() == "FL"))
                                    {
                                        var containerType = csmRow.ContainerType;

                                        // A listed container type with level A, B or D leads to
                                        // the same rewrite as any other type with CQT 1105 "D" and
                                        // level exactly "A".
                                        if (Extenmsions.ContainedInSet("A,C,D,G,H,M,P,R,U,W,Z,AB", containerType))
                                        {
                                            if (Extenmsions.ContainedInSet("A,B,D", csmRow.ContainerLevel))
                                            {
                                                // A one-letter category gains a "2", so "B" becomes
                                                // "B2". "A1", the only two-letter value that reaches
                                                // here, becomes "A2" only when 1113 is M, R or Y;
                                                // otherwise it stays "A1".
                                                if (rateCategory.Length == 1)
                                                {
                                                    row.Data["1008"] = $"{rateCategory}2";
                                                }
                                                else if (Extenmsions.ContainedInSet("M,R,Y", row["1113"]?.Trim()))
                                                {
                                                    row.Data["1008"] = $"A2";
                                                }
                                            }
                                        }
                                        else if ((row["1105"]?.Trim() == "D") && (csmRow.ContainerLevel == "A"))
                                        {
                                            if (rateCategory.Length == 1)
                                            {
                                                row.Data["1008"] = $"{rateCategory}2";
                                            }
                                            else if (Extenmsions.ContainedInSet("M,R,Y", row["1113"]?.Trim()))
                                            {
                                                row.Data["1008"] = $"A2";
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Independent of the category change: under the same ship-date condition, a
                    // trimmed 1101 of "2" becomes "1".
                    if (row["1101"]?.Trim() == "2" && !depRef.ShipDateAfterImplementation(startDate))
                    {
                        row.Data["1101"] = "1";
                    }
                    break;
            }
        }

        protected override void OnUp(RowModelBase row, MDFiles file, DependentReferences depRef)
        {
            switch (file)
            {
                case MDFiles.HDR:
                case MDFiles.IV_HEADER:
                    
                        row["1101"] = "23-1";
                        // 1192 is "0.3" when depRef reports a ship date after a fixed date and
                        // "0.1" otherwise; 1101 always gets "23-1".
                        if (depRef.ShipDateAfterImplementation(new DateTime(2023, 7, 9)))
                        {
                            row["1192"] = "0.3";
                        }
                        else
                        {
                            row["1192"] = "0.1";
                        }
                    
                    break;
                case MDFiles.RS_RESTRICTION:
                    // The same OS-to-NP change is applied to MPU 1113 and RSS 1014.
                    if (row["1112"]?.Trim() == "OS")
                    {
                        row["1112"] = "NP";
                    }
                    break;
                case MDFiles.CQT:
                case MDFiles.CQT_CANCELLATION_QUALIFICATION:
                    // 1110 is removed and a trimmed 1101 of "L" becomes "1".
                    row.Data.Remove("1110");
                    if (row["1101"]?.Trim() == "L")
                    {
                        row["1101"] = "1";
                    }
                    
                    var trimmedRateCategory = row.Data["1008"]?.Trim();

                    // Categories B2, C2 and D2 lose the "2". A2 becomes A1 when 1113 is M, R or Y,
                    // and A otherwise, so an "A1" with 1113 "R" that OnDown turned into "A2"
                    // returns as "A1".
                    if (trimmedRateCategory == "A2")
                    {
                        if (Extenmsions.ContainedInSet("M,R,Y", row["1113"]?.Trim()))
                        {
                            row["1008"] = "A1";
                        }
                        else
                        {
                            row["1008"] = "A";
                        }
                    }
                    else if (trimmedRateCategory == "B2")
                    {
                        row["1008"] = "B";
                    }
                    else if (trimmedRateCategory == "C2")
                    {
                        row["1008"] = "C";
                    }
                    else if (trimmedRateCategory == "D2")
                    {
                        row["1008"] = "D";
                    }
                    break;
                case MDFiles.MPU:
                case MDFiles.MPU_MAIL_PIECE_UNIT:
                    // A trimmed "P" in 1128 is replaced by a single space rather than an empty
                    // string.
                    if (row["1128"]?.Trim() == "P")
                    {
                        row["1128"] = " ";
                    }
                    if (row["1113"]?.Trim() == "OS")
                    {
                        row["1113"] = "NP";
                    }
                    break;

                case MDFiles.RSS_RESTRICTION_SCHEDULED:

                    // A null or whitespace 1003 is filled with "C"; a filled one is kept.
                    if (string.IsNullOrWhiteSpace(row["1003"]?.Trim()))
                    {
                        row["1003"] = "C";
                    }
                    if (row["1014"]?.Trim() == "OS")
                    {
                        row["1014"] = "NP";
                    }
                    break;

            }
        }
    }
}
