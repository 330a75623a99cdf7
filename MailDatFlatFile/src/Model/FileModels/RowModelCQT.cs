/*
 * Checks one parsed container-quantity row against the rest of the import and logs each rule it
 * breaks through the ValidationHelper. OnValidate takes the row's field values, read by field
 * code, and looks them up in the DependentReferences tables. It checks that the container and mail
 * piece unit references resolve, and that the row's piece count equals the sum of its child PQT
 * rows. For version 3.1 and later it checks the zone. For commercial co-mail jobs it adds rules
 * chosen by the mail piece unit's class. Failures are logged and validation continues, so one row
 * can log several errors.
 */
using System.Collections.Generic;
using System.Linq;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using MailDatFlatFile.Model.ForeignKeys;
using MailDatFlatFile.Model.Validators;

namespace MailDatFlatFile.Model.FileModels
{
    /// <summary>
    /// Container-quantity row model whose named properties read and write the inherited Data store
    /// by field code. OnValidate holds all of its validation, and its other overrides do nothing.
    /// </summary>
    public class RowModelCQT : RowModelMailDataBase
    {
        /// <summary>
        /// Each property below is a named view over one Data entry, so setting a property and
        /// writing Data under the same code change the same value.
        /// </summary>
        public string JobID
        {
            get => Data["1001"];
            set => Data["1001"] = value;
        }

        public string ContainerQuantityID
        {
            get => Data["1034"];
            set => Data["1034"] = value;
        }

        public string ContainerID
        {
            get => Data["1006"];
            set => Data["1006"] = value;
        }

        public string MailPieceUnitID
        {
            get => Data["1003"];
            set => Data["1003"] = value;
        }

        public string ServiceLevelIndicator
        {
            get => Data["1112"];
            set => Data["1112"] = value;
        }

        public string NumberOfPieces
        {
            get => Data["1103"];
            set => Data["1103"] = value;
        }

        public string RateCategory
        {
            get => Data["1008"];
            set => Data["1008"] = value;
        }

        /// <summary>
        /// Runs the checks in a fixed order, and none of them returns early. Each failed rule
        /// produces one log call with the row number, the offending value and the matching CQT
        /// field descriptor from validationData. That descriptor is null when the list has no entry
        /// for the code.
        /// </summary>
        public override void OnValidate(
            MDImportComplianceLevels complianceLevel,
            int rowNum, MDFileStream mdStream,
            MailDatTableImportBase mdTable,
            MailDatVersionIDTypes mdVersion,
            DependentReferences depReferences,
            List<ComplianceValidationDataExt> validationData,
            ValidationHelper vHelper)
        {
            var containerID = ContainerID;
            // Finds the descriptor for the container ID field so that reference errors are
            // reported against that field.
            var f1006V = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CQT-1006");

            // The container must exist as a key in the CSM table. A miss is logged here, but the
            // method carries on.
            if (!depReferences.CSM.ContainsKey(containerID))
            {
                string valMsg = $"Container ID {containerID} is not valid";
                vHelper.ValLogMessage(rowNum, containerID, MDImportErrorLevels.Error, MDImportErrorNumbers.ErrorValidReference, valMsg, f1006V, vHelper);
            }

            var mailPieceUnitID = MailPieceUnitID;
            // Reads the container's SegmentID from CSM. If the entry or its SegmentID is null, the
            // MPU check below is skipped.
            var segID = depReferences.CSM[ContainerID]?.SegmentID;
            if (segID != null)
            {
                var f1007V = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CQT-1003");

                // MPU keys join segment and unit ID with a hyphen. For example, segment "0001" and
                // unit "00002" are looked up as "0001-00002", so a unit ID that exists only under
                // another segment still fails.
                if (!depReferences.MPU.ContainsKey($"{segID}-{mailPieceUnitID}"))
                {
                    string valMsg = $"Mail Piece Unit ID {mailPieceUnitID} is not valid";
                    vHelper.ValLogMessage(rowNum, mailPieceUnitID, MDImportErrorLevels.Error, MDImportErrorNumbers.ErrorValidReference, valMsg, f1007V, vHelper);
                }
            }

            // The table decides whether to run the parent/child count rule. When it is off, the
            // CQT piece count is not compared with its PQT rows.
            if (mdTable.ValidateParentChildPieceCounts)
            {
                // Verify parent/child NumberOfPiece count relationships: the sum of the .pqt "Number of Pieces" entries per container must equal the .cqt "Number of Pieces" value.

                var f1008V = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CQT-1103");

                // Converts the row's own piece count (field 1103) to a long so it can be compared
                // with the child total.
                var pV = Extenmsions.ToLongFast(this["1103"]);
                long pSumV = 0;  // total of child rows (.pqt NumberOfPieces)
                // Looks up the CQT entry for this row's ContainerQuantityID. The child sum uses
                // that entry's ContainerQuantityID.
                var cqt = depReferences.CQT[ContainerQuantityID];
                // When the lookup gives null, pSumV stays 0. Any nonzero piece count on this row
                // then fails the comparison.
                if (cqt != null)
                {
                    // Adds up NumberOfPieces over every PQT value that has the same
                    // ContainerQuantityID. For example, children with 40 and 60 pieces give pSumV
                    // = 100.
                    pSumV = depReferences.PQT.Values.Where(p => p.ContainerQuantityID == cqt.ContainerQuantityID).Sum(p => p.NumberOfPieces);
                }

                // SPEC 3.2 Appendix A section 8 - The sum of the .pqt "Number of Pieces" entries per container must equal the .cqt "Number of Pieces" value. 
                var pAccSumMsg = "PQT:NumPiecesChildren";
                // These two assignments change the shared descriptor object inside validationData,
                // not a copy, before any logging. Later readers of that entry see the new mask and
                // the "=sum" choice text.
                f1008V.ErrorMask = 2048;

                // Records the expected value in "=N" form. With the example above this is "=100".
                f1008V.ValidFieldDataChoices = $"={pSumV}";  

                // With pV = 90 and pSumV = 100, the message reads "CQT-1103 (90) must be equal to
                // sum of PQT:NumPiecesChildren (100)". Equal values log nothing.
                if (pV != pSumV) // All children must sum to expected 
                {
                    // Unlike the other checks, this uses ValLogMessageIfError and passes no error
                    // level.
                    vHelper.ValLogMessageIfError(rowNum, $"{pV}", MDImportErrorNumbers.ErrorAccSumNumPieces, string.Format("{0} ({1}) must be equal to sum of {2} ({3})", f1008V.IDEAllianceFieldCode, pV, pAccSumMsg, pSumV),
                        f1008V, vHelper);
                }
            }

            // The zone rule applies only when the file version is 3.1 or later. Earlier versions
            // skip it.
            if (mdVersion >= MailDatVersionIDTypes.MailDatVersionID_3_1)
            {
                // Zone errors are reported against the CQT-1101 descriptor.
                var f1002V = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CQT-1101");
                var value = this["1101"];
                // All three conditions must hold to log: commercial compliance, field 1101 not in
                // the listed zone set, and field 1011 in the set "I". Any other 1011 value, or a
                // listed zone, passes.
                if (complianceLevel == MDImportComplianceLevels.Commercial
                    && !Extenmsions.ContainedInSet("D,S,N,V,1,3,4,5,6,7,8,9,W", value)
                    && Extenmsions.ContainedInSet("I", this["1011"]))
                {
                    var valMsg = "Populate the .cqt Zone field with D, S, N, V, 1, 3, 4, 5, 6, 7, 8, 9, or W when the .cqt Periodicals Not County/In County Periodicals is populated with I (1149).";
                    vHelper.ValLogMessage(rowNum, value, MDImportErrorLevels.Error, MDImportErrorNumbers.ErrorValidReference, valMsg, f1002V, vHelper);
                }
            }

            // The rules below run only for commercial-compliance co-mail jobs. They come on top of
            // the checks above, so one row can log both zone errors.
            if (depReferences.IsCoMail && complianceLevel == MDImportComplianceLevels.Commercial)
            {
                // Inside co-mail, an "I" in field 1011 requires the zone to be exactly "N". A zone
                // such as "D" passes the version check above but is logged here.
                if (this["1011"] == "I" && this["1101"] != "N")
                {
                    var value = this["1101"];
                    var f1002V = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CQT-1101");
                    var valMsg = $"The .cqt Zone field value provided was '{value}'; it must contain N = Not Zoned when the .cqt Periodicals: Not County/In County field is populated with I(In County) and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4156)";
                    vHelper.ValLogMessage(rowNum, value, MDImportErrorLevels.Error, MDImportErrorNumbers.ErrorValidReference, valMsg, f1002V, vHelper);
                }

                // Field 1009 must be one of B, D or O. Any other value, including an empty one,
                // logs an ErrorValidString error against CQT-1009.
                if (!Extenmsions.ContainedInSet("B,D,O", this["1009"]))
                {
                    var value = this["1009"];
                    var f1002V = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CQT-1009");
                    var valMsg = $"The .cqt Barcode Discount or Surcharge Indicator field value provided was {value}; it must contain B = Pays base rate (no surcharge or discount), D = Barcode discount (deducted from the base rate), or O (Other) when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4163)";
                    vHelper.ValLogMessage(rowNum, value, MDImportErrorLevels.Error, MDImportErrorNumbers.ErrorValidString, valMsg, f1002V, vHelper);
                }

                // The CQT-1008 descriptor is fetched once and shared by every rate category
                // message below.
                var f1002C = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CQT-1008");
                // Rate category "A" is rejected for every co-mail row, whatever its class. A class
                // 2 or 3 row with "A" passes its class list below but has already been logged
                // here.
                if (RateCategory == "A")
                {
                    var valMsg = $"The .cqt Rate Category field value provided was {RateCategory}; it cannot contain A = Saturation - ECR for FSS mailings when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4289)";
                    vHelper.ValLogMessage(rowNum, RateCategory, MDImportErrorLevels.Error, MDImportErrorNumbers.ErrorValidString, valMsg, f1002C, vHelper);
                }

                // The unit's class is found by matching MailPieceUnitID alone across all MPU
                // values, without the segment key used above, and the first match is taken. If
                // nothing matches, or MPU is null, the class is null and no case below runs.
                string mailPieceUnitClass = depReferences.MPU?.FirstOrDefault(m => m.Value.MailPieceUnitID == MailPieceUnitID).Value?.MailPieceUnitClass;

                // Cases 2 and 5 check the subscription and county fields against periodicals
                // values. Cases 3 and 4 require "O" in both. Only cases 2, 3 and 4 limit the rate
                // category. Any other class value skips these checks.
                switch (mailPieceUnitClass)
                {
                    case "2":
                        // Class 2 allows a fixed list of rate codes. For example, "L3" passes and
                        // "C" is logged.
                        if (!Extenmsions.ContainedInSet("A,B,D,E,G,H,K,FB,L,L3,L4,L5,L6,FF,FN", RateCategory))
                        {
                            var valMsg = $"The .cqt Rate Category field value provided was {RateCategory}; it must contain A = Saturation - ECR, B = High Density - ECR, D = Carrier Route, E = 5 Digit Barcode, G = 5 Digit, H = 3 Digit Barcode, K = 3 Digit, FB = Firm Bundle, L = Basic Barcode, L3 = ADC BC, L4 = MxADC BC, L5 = ADC, L6 = MxADC, FF = Reserved, or FN = Reserved when The .mpu Mail Piece Unit - Class field is populated with 2 (Periodicals) and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4161)";
                            vHelper.ValLogMessage(rowNum, RateCategory, MDImportErrorLevels.Error, MDImportErrorNumbers.ErrorValidString, valMsg, f1002C, vHelper);
                        }

                        // Class 2 requires S, N or R in field 1010.
                        if (!Extenmsions.ContainedInSet("S,N,R", this["1010"]))
                        {
                            var value = this["1010"];
                            var f1001V = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CQT-1010");
                            var valMsg = $"The .cqt Periodicals: Sub/Non-Sub/Requester Indicator field value provided was {value}; it must contain S = Sub, N = None, or R = Requester when The .mpu Mail Piece Unit - Class field is populated with 2 (Std Mail) or 5 (Per Pending) and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4164)";
                            vHelper.ValLogMessage(rowNum, value, MDImportErrorLevels.Error, MDImportErrorNumbers.ErrorValidString, valMsg, f1001V, vHelper);
                        }

                        if (!Extenmsions.ContainedInSet("I,N", this["1011"]))
                        {
                            var value = this["1011"];
                            var f1001V = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CQT-1011");
                            var valMsg = $"The .cqt Periodicals: Not County/In-County field value provided was {value}; it must contain I = In-County or N = Not In-County when The .mpu Mail Piece Unit - Class field is populated with 2 (Periodicals) or 5 (Per Pending) and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4166)";
                            vHelper.ValLogMessage(rowNum, value, MDImportErrorLevels.Error, MDImportErrorNumbers.ErrorValidString, valMsg, f1001V, vHelper);
                        }

                        break;
                    case "3":
                        // Class 3 has its own rate list, which accepts codes such as "C", "C1" and
                        // "D2" that class 2 rejects.
                        if (!Extenmsions.ContainedInSet("A,B,C,C1,D,D2,E,G,H,K,L3,L4,L5,L6,FI,FF,FG,FJ,FN,FH", RateCategory))
                        {
                            var valMsg = $"The .cqt Rate Category field value provided was {RateCategory}; it must contain A = Saturation - ECR, B = High Density - ECR, C = High Density Plus - ECR, C1 = Nonautomation High Density Plus - ECR, D = Carrier Route, D2 = Carrier Route (Bundles on Pallet), E = 5 Digit Barcode, G = 5 Digit, H = 3 Digit Barcode, K = 3 Digit, L3 = ADC BC, L4 = MxADC BC, L5 = ADC, L6 = MxADC, FI = Reserved, FF = Reserved, FG = Reserved, FJ = Reserved, FN = Reserved, or FH = Reserved when The .mpu Mail Piece Unit - Class field is populated with 3 (Std Mail) and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4162)";
                            vHelper.ValLogMessage(rowNum, RateCategory, MDImportErrorLevels.Error, MDImportErrorNumbers.ErrorValidString, valMsg, f1002C, vHelper);
                        }

                        // For class 3, field 1010 must be exactly "O". An empty value is logged.
                        if (this["1010"] != "O")
                        {
                            var value = this["1010"];
                            var f1001V = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CQT-1010");
                            var valMsg = $"The .cqt Periodicals: Sub/Non-Sub/Requester Indicator field value provided was {value}; it must contain O = Other when The .mpu Mail Piece Unit - Class field is populated with 3 (Std Mail) or 4 (Pkg Services) and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4165)";
                            vHelper.ValLogMessage(rowNum, value, MDImportErrorLevels.Error, MDImportErrorNumbers.ErrorValidString, valMsg, f1001V, vHelper);
                        }

                        // Field 1011 is held to the same exact "O" rule.
                        if (this["1011"] != "O")
                        {
                            var value = this["1011"];
                            var f1001V = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CQT-1011");
                            var valMsg = $"The .cqt Periodicals: Not County/In-County field value provided was {value}; it must contain O = Other when The .mpu Mail Piece Unit - Class field is populated with 3 (Std Mail) or 4 (Pkg Services) and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4167)";
                            vHelper.ValLogMessage(rowNum, value, MDImportErrorLevels.Error, MDImportErrorNumbers.ErrorValidString, valMsg, f1001V, vHelper);
                        }

                        break;
                    case "4":
                        // Class 4 accepts only "D" or "N" as the rate category.
                        if (!Extenmsions.ContainedInSet("D,N", RateCategory))
                        {
                            var valMsg = $"The .cqt Rate Category field value provided was {RateCategory}; it must contain D = Carrier Route or N = Presort (1C, 4C) when The .mpu Mail Piece Unit - Class field is populated with 4 (Pkg Services) and the .seg Class Defining Preparation field is populated with 6 (Std/Periodicals Co-Mailings). (4816)";
                            vHelper.ValLogMessage(rowNum, RateCategory, MDImportErrorLevels.Error, MDImportErrorNumbers.ErrorValidString, valMsg, f1002C, vHelper);
                        }

                        // Class 4 repeats the class 3 rules for fields 1010 and 1011 and logs the
                        // same message texts.
                        if (this["1010"] != "O")
                        {
                            var value = this["1010"];
                            var f1001V = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CQT-1010");
                            var valMsg = $"The .cqt Periodicals: Sub/Non-Sub/Requester Indicator field value provided was {value}; it must contain O = Other when The .mpu Mail Piece Unit - Class field is populated with 3 (Std Mail) or 4 (Pkg Services) and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4165)";
                            vHelper.ValLogMessage(rowNum, value, MDImportErrorLevels.Error, MDImportErrorNumbers.ErrorValidString, valMsg, f1001V, vHelper);
                        }

                        if (this["1011"] != "O")
                        {
                            var value = this["1011"];
                            var f1001V = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CQT-1011");
                            var valMsg = $"The .cqt Periodicals: Not County/In-County field value provided was {value}; it must contain O = Other when The .mpu Mail Piece Unit - Class field is populated with 3 (Std Mail) or 4 (Pkg Services) and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4167)";
                            vHelper.ValLogMessage(rowNum, value, MDImportErrorLevels.Error, MDImportErrorNumbers.ErrorValidString, valMsg, f1001V, vHelper);
                        }

                        break;
                    case "5":
                        // Class 5 checks fields 1010 and 1011 as class 2 does, but it has no rate
                        // category list. Only the "A" rule above applies to its rate.
                        if (!Extenmsions.ContainedInSet("S,N,R", this["1010"]))
                        {
                            var value = this["1010"];
                            var f1001V = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CQT-1010");
                            var valMsg = $"The .cqt Periodicals: Sub/Non-Sub/Requester Indicator field value provided was {value}; it must contain S = Sub, N = None, or R = Requester when The .mpu Mail Piece Unit - Class field is populated with 2 (Std Mail) or 5 (Per Pending) and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4164)";
                            vHelper.ValLogMessage(rowNum, value, MDImportErrorLevels.Error, MDImportErrorNumbers.ErrorValidString, valMsg, f1001V, vHelper);
                        }

                        if (!Extenmsions.ContainedInSet("I,N", this["1011"]))
                        {
                            var value = this["1011"];
                            var f1001V = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CQT-1011");
                            var valMsg = $"The .cqt Periodicals: Not County/In-County field value provided was {value}; it must contain I = In-County or N = Not In-County when The .mpu Mail Piece Unit - Class field is populated with 2 (Periodicals) or 5 (Per Pending) and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4166)";
                            vHelper.ValLogMessage(rowNum, value, MDImportErrorLevels.Error, MDImportErrorNumbers.ErrorValidString, valMsg, f1001V, vHelper);
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Makes no change to the row and always reports success.
        /// </summary>
        public override bool TryFixErrors()
        {
            return true;
        }

        /// <summary>
        /// Needs no setup for this row type.
        /// </summary>
        protected override void OnInitialize() { }
    }
}
