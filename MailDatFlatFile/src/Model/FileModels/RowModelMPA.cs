/*
 * Validates one MPA record during Mail.dat import and reports each failed rule through
 * ValidationHelper.ValLogMessage rather than throwing. OnValidate reads this row's fields through
 * properties backed by the Data dictionary and through the row indexer. It checks them against
 * related data from two places: the in-memory DependentReferences collections (HDR, MPU, MCR) and
 * full rows re-read from the MDFileStream. Each rule runs only when its own conditions hold, such
 * as a matching entry in validationData, the compliance level, the Mail.dat version or the co-mail
 * flag. Fix-up and initialization do nothing for this record type.
 */
using MailDatFlatFile.Model.ForeignKeys;
using MailDatFlatFile.Model.Validators;
using System;
using System.Collections.Generic;
using System.Linq;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;

namespace MailDatFlatFile.Model.FileModels
{
    /// <summary>
    /// Row model for the MPA file; it adds no state of its own beyond the Data dictionary used by
    /// its properties.
    /// </summary>
    public class RowModelMPA : RowModelMailDataBase
    {
        #region Properties

        /// <summary>
        /// Each property reads and writes one Data entry keyed by its field code, so setting a
        /// property overwrites that entry in place.
        /// </summary>
        public string JobID { get { return Data["1001"]; } set { Data["1001"] = value; } }
        public string MailerPostageAccountID { get { return Data["1002"]; } set { Data["1002"] = value; } }
        public string PublicationNumber { get { return Data["1102"]; } set { Data["1102"] = value; } }
        public string PermitNumber { get { return Data["1103"]; } set { Data["1103"] = value; } }
        public string PostagePaymentOption { get { return Data["1109"]; } set { Data["1109"] = value; } }
        public string PostagePaymentMethod { get { return Data["1111"]; } set { Data["1111"] = value; } }

        #endregion

        #region RowModelMailDataBase Abstract Methods Implementations

        public override void OnValidate(MDImportComplianceLevels complianceLevel, int rowNum, MDFileStream mdStream,
            MailDatTableImportBase mdTable, MailDatVersionIDTypes mdVersion,
            DependentReferences depReferences, List<ComplianceValidationDataExt> validationData, ValidationHelper vHelper)
        {
            #region MPA-1112

            // Each rule block starts by finding its field's validation entry; when the caller
            // supplied none for MPA-1112, the length rule is skipped entirely.
            var validationMPA1112 = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "MPA-1112");
            if (validationMPA1112 != null)
            {
                var MerchandiseReturnMaterialBarCode = this["1112"];
                if (complianceLevel == MDImportComplianceLevels.Level3)
                {
                    // An empty value passes, so the field is optional; otherwise only lengths 9
                    // and 15 pass, e.g. a 12-character value logs InvalidFieldLength.
                    if (MerchandiseReturnMaterialBarCode.Length != 0 && MerchandiseReturnMaterialBarCode.Length != 9 && MerchandiseReturnMaterialBarCode.Length != 15)
                    {
                        var errorCustomMessage = $"Expected 9 or 15 characters";
                        vHelper.ValLogMessage(rowNum, MerchandiseReturnMaterialBarCode, MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidFieldLength, errorCustomMessage, validationMPA1112, vHelper);
                    }
                }
            }

            #endregion

            #region MPA-1111 4559

            var validationMPA1111 = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "MPA-1111");
            if (validationMPA1111 != null)
            {
                var PostagePaymentMethod = this["1111"];
                // Compares the version enum by its numeric value, so the rule applies to that
                // version and to every later one.
                if ((int)mdVersion >= 18)
                {
                    if (complianceLevel == MDImportComplianceLevels.Level4)
                    {
                        var MpuID = false;
                        // The header is matched on the trimmed JobID and HistoryStatus "C"; if no
                        // header matches, MpuID stays false and nothing is logged.
                        var HDRjob = depReferences.HDR.FirstOrDefault(p => p.JobID == this.JobID.Trim() && p.HistoryStatus == "C");
                        if (HDRjob != null)
                        {
                            // The dependent reference only carries the record index, so the full
                            // HDR row is re-read from the stream to get field 1154.
                            var HDR = mdStream.HDR.Read<RowModelHDR>(HDRjob.FileRecordIndex);
                            MpuID = HDR["1154"] == "N";

                            if (MpuID)
                            {
                                // Scans every MPU row in the stream rather than the dependent
                                // references, and compares JobID without trimming.
                                for (int i = 0; i < mdStream.MPU.RowsCount; i++)
                                {
                                    var rowindex = mdStream.MPU.Read<RowModelMPU>(i);
                                    if (rowindex.JobID == this.JobID)
                                    {
                                        // The flag can only go from true to false: it survives
                                        // only if every MPU row of this job has class "1" and
                                        // field 1113 in the listed set. If no MPU row matches the
                                        // job, the flag stays true.
                                        MpuID = MpuID & rowindex.MailPieceUnitClass == "1" && "CD,FL,LT,PF".ContainedInSet(rowindex["1113"]);
                                    }
                                }

                                // Example: two matching MPU rows, both class 1 with 1113 = "LT",
                                // and PostagePaymentMethod "C" logs 4559; "G" or "P" passes.
                                if (MpuID && "G,P".ContainedInSet(PostagePaymentMethod) == false)
                                {
                                    var errorCustomMessage = $".MPA - Postage Payment Method must contain G or P when .MPU - Class is 1 = First Class, .MPU - Processing Category is FL, LT, PF, and .HDR - Presentation Category is N = Single Piece (4559)";
                                    vHelper.ValLogMessage(rowNum, PostagePaymentMethod, MDImportErrorLevels.Error, MDImportErrorNumbers.FixupValOrStateUpdated, errorCustomMessage, validationMPA1111, vHelper);
                                }
                            }
                        }
                    }
                }
            }

            #endregion

            #region Co-Mailings 4135 - 4139

            // The co-mail rules do not require a validation entry; they look one up only to attach
            // it to the logged message, and FirstOrDefault yields null when none exists.
            if (depReferences.IsCoMail)
            {
                // The primary key is left-padded with zeros to this row's account ID length before
                // comparing, so a key stored without leading zeros still matches; a key longer
                // than the ID is compared unpadded. If nothing matches, the result is a default
                // pair with no Value, and the loops below are skipped.
                var mscRow = depReferences.MCR.ByPrimaryMPAID.FirstOrDefault(p => p.Key.PadLeft(this.MailerPostageAccountID.Length, '0').Equals(MailerPostageAccountID));

                // The publication/permit check runs only when both numbers are blank and the
                // account has MCR rows.
                if (String.IsNullOrWhiteSpace(this.PublicationNumber) && String.IsNullOrWhiteSpace(this.PermitNumber) && mscRow.Value != null)
                {
                    // Walks the MCR rows in order and stops at the first whose MPU, matched on
                    // unit ID and segment ID, is class 2 or one of 3, 4, 5. At most one of 4135 or
                    // 4136 is logged per MPA row.
                    foreach (var mcrRow in mscRow.Value)
                    {
                        if (depReferences.MPU.Any(s => s.Value.MailPieceUnitID == mcrRow.MailPieceUnitID && s.Value.SegmentID == mcrRow.SegmentID && s.Value.MailPieceUnitClass == "2"))
                        {
                            var validationData4135 = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "MPA-1102");
                            var errorMessage = $"The .mpa USPS Publication Number field must be populated when The .mpu Mail Piece Unit - Class field is populated with 2 = Periodicals and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings.(4135)";
                            vHelper.ValLogMessage(rowNum, this.PublicationNumber, MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidDependentRelatedCount, errorMessage, validationData4135, vHelper);
                            break;
                        }
                        else if (depReferences.MPU.Any(s => s.Value.MailPieceUnitID == mcrRow.MailPieceUnitID && s.Value.SegmentID == mcrRow.SegmentID && "3,4,5".ContainedInSet(s.Value.MailPieceUnitClass)))
                        {
                            var validationData4136 = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "MPA-1103");
                            var errorMessage = $"The .mpa Permit Number field must be populated when The .mpu Mail Piece Unit - Class field is populated with 3 = Std Mail, 4 = Pkg Services, or 5 = Per Pending and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4136)";
                            vHelper.ValLogMessage(rowNum, this.PermitNumber, MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidDependentRelatedCount, errorMessage, validationData4136, vHelper);
                            break;
                        }
                    }
                }

                // Looked up once outside the loop because every case below logs against MPA-1109.
                var validationMPA1109 = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "MPA-1109");
                if (mscRow.Value != null)
                foreach (var mcrRow in mscRow.Value)
                {
                    // Uses the first MPU with the same unit ID and segment ID; when none exists
                    // the null-conditional yields null, no case matches, and that MCR row is
                    // skipped. Each MCR row is checked on its own, so an account linked to several
                    // units of one class can log the same message more than once.
                    switch (depReferences.MPU.FirstOrDefault(p => p.Value.MailPieceUnitID == mcrRow.MailPieceUnitID && p.Value.SegmentID == mcrRow.SegmentID).Value?.MailPieceUnitClass)
                    {
                        case "2":
                            if("C,V,T,D".ContainedInSet(PostagePaymentOption) == false)
                            {
                                var errorMessage = $"The value provided for the .mpa Postage Payment Option field was { PostagePaymentOption }; it must contain C = CPP, V = PVDS, T = CAPS, or D = Debit when The .mpu Mail Piece Unit - Class field is populated with 2 = Periodicals and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings.(4137)";
                                vHelper.ValLogMessage(rowNum, this.PostagePaymentOption, MDImportErrorLevels.Error, MDImportErrorNumbers.FixupValOrStateUpdated, errorMessage, validationMPA1109, vHelper);
                            }
                            break;

                        case "3":
                            if ("V,T,D".ContainedInSet(PostagePaymentOption) == false)
                            {
                                var errorMessage = $"The value provided for the .mpa Postage Payment Option field was { PostagePaymentOption }; it must contain V = PVDS, T = CAPS, or D = Debit for when The .mpu Mail Piece Unit - Class field is populated with 3 = Std Mail and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings.(4138)";
                                vHelper.ValLogMessage(rowNum, this.PostagePaymentOption, MDImportErrorLevels.Error, MDImportErrorNumbers.FixupValOrStateUpdated, errorMessage, validationMPA1109, vHelper);
                            }
                            break;

                        case "4":
                            // This case also needs some MPU with the same unit ID, in any segment,
                            // whose trimmed rate type is "B". Without one, a class 4 unit passes
                            // whatever the payment option.
                            if ("C,V,T,D".ContainedInSet(PostagePaymentOption) == false && depReferences.MPU.Any(s => s.Value.MailPieceUnitID == mcrRow.MailPieceUnitID && s.Value.RateType.Trim() == "B"))
                            {
                                var errorMessage = $"The value provided for the .mpa Postage Payment Option field was { PostagePaymentOption }; it must contain C = CPP, V = PVDS, T = CAPS, or D = Debit when The .mpu Mail Piece Unit - Class field is populated with 4 = Pkg Services, .mpu Mail Piece Unit - Rate Type field is populated with B = Bound Printed Matter and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4817)";
                                vHelper.ValLogMessage(rowNum, this.PostagePaymentOption, MDImportErrorLevels.Error, MDImportErrorNumbers.FixupValOrStateUpdated, errorMessage, validationMPA1109, vHelper);
                            }
                            break;
                        case "5":
                            if ("V,D".ContainedInSet(PostagePaymentOption) == false)
                            {
                                var errorMessage = $"The value provided for the .mpa Postage Payment Option field was { PostagePaymentOption }; it must contain D = Debit or V = PVDS when The .mpu Mail Piece Unit - Class field is populated with 5 = Per Pending and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings.(4139)";
                                vHelper.ValLogMessage(rowNum, this.PostagePaymentOption, MDImportErrorLevels.Error, MDImportErrorNumbers.FixupValOrStateUpdated, errorMessage, validationMPA1109, vHelper);
                            }
                            break;
                    }
                }

                // Checked for every co-mail MPA row whether or not an MCR group matched, e.g.
                // method "C" logs 4140 even when the account has no MCR rows.
                if ("P,T,G".ContainedInSet(PostagePaymentMethod) == false)
                {
                    var validationData4140 = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "MPA-1111");
                    var errorMessage = $"The value provided for the .mpa Postage Payment Method field was { PostagePaymentMethod }; it must contain P = Permit T = Per Pend (using Permit) or G = Gov't - Fed (use Permit) when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings.(4140)";
                    vHelper.ValLogMessage(rowNum, this.PostagePaymentMethod, MDImportErrorLevels.Error, MDImportErrorNumbers.FixupValOrStateUpdated, errorMessage, validationData4140, vHelper);
                }
            }

            #endregion
        }

        /// <summary>
        /// Makes no changes to the row and returns true unconditionally.
        /// </summary>
        public override bool TryFixErrors()
        {
            return true;
        }

        /// <summary>
        /// No per-row setup is done; the body is empty.
        /// </summary>
        protected override void OnInitialize()
        {
        }

        #endregion
    }
}
