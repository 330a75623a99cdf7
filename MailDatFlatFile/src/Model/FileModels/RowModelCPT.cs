/*
 * Holds one Component (CPT) row of a Mail.dat flat file and validates its fields against related
 * records. OnValidate picks one rule set by the file's version, checking the newest first. At the
 * NAA compliance level it checks the rate type (1111) against allowed lists. These lists depend on
 * the component class (1110), the HDR revision and the HDR presentation category. The private
 * RateCase helpers hold the First-Class and Package-Services lists. Every failed rule goes to
 * ValidationHelper.ValLogMessage, and no check returns early, so one row can log several messages.
 * Co-mail files then get extra checks driven by the mail piece unit classes reached through MCR
 * and MPU records.
 */
namespace MailDatFlatFile.Model.FileModels
{
    using daltebex.CommonX.Enumerations;
    using daltebex.DABOX.MailDatCore;
    using MailDatFlatFile.Model.ForeignKeys;
    using MailDatFlatFile.Model.Validators;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using daltebex.Helpers.Misc;
    using daltebex.Helpers.Data;
    using System.ComponentModel;

    /// <summary>
    /// <category>Enums</category>
    /// <tree>RowModelCPT</tree>
    /// <description>Component File</description>
    /// </summary>
    public class RowModelCPT : RowModelMailDataBase
    {
        /// <summary>
        /// Gets or sets values for Job Identifier
        /// <tree>1001|JobID|CPT|Job Identifier</tree>
        /// <description>Properties to return or set JobID/1001 for class RowModelCPT</description>
        /// </summary>
        public String JobID {
            // The job ID is kept under field code 1001 in Data. OnValidate and the RateCase
            // helpers trim it before matching HDR entries, so stored padding does not stop the
            // match.
            get { return Data["1001"]; }
            set { Data["1001"] = value; }
        }

        /// <summary>
        /// Gets or sets values for Component ID
        /// <tree>1004|ComponentID|CPT|Component ID</tree>
        /// <description>Properties to return or set ComponentID/1004 for class RowModelCPT</description>
        /// </summary>
        public String ComponentID {
            // Stored under field code 1004. In the co-mail lookup of OnValidate, the length of
            // this value sets how far MCR keys are zero-padded before they are compared with it.
            get { return Data["1004"]; }
            set { Data["1004"] = value; }
        }
        
        /// <summary>
        /// Validation runs in two independent parts. First comes a version branch holding the rate
        /// type and rate category rules. Then comes the co-mail block, which runs for every version
        /// and compliance level whenever depReferences.IsCoMail is set.
        /// </summary>
        public override void OnValidate(MDImportComplianceLevels complianceLevel, int rowNum, MDFileStream mdStream, MailDatTableImportBase mdTable, MailDatVersionIDTypes mdVersion, DependentReferences depReferences, List<ComplianceValidationDataExt> validationData, ValidationHelper vHelper)
        {
            // Branches are ordered from newest to oldest version, so each file gets exactly one
            // rule set. Versions below Ver8_1_6 skip the rate type checks altogether and go
            // straight to the co-mail block.
            if (mdVersion >= MailDatVersionIDTypes.Ver8_1_8_15)
            {
                // The CPT-1111 field metadata is looked up once and passed with each message in
                // this branch. FirstOrDefault gives null when no entry in validationData carries
                // that code.
                var cptc1111 = validationData.FirstOrDefault((p) => p.IDEAllianceFieldCode == "CPT-1111");
                string componentRateType = this["1111"];
                string messageTxt = string.Empty;
                // Every rate type and rate category check in this branch applies only at the NAA
                // compliance level; other levels fall through to the co-mail block.
                if (complianceLevel == MDImportComplianceLevels.ComplianceLevelNAA)
                {
                    // This broad check runs for every class before the class switch, so one value
                    // can log here and again below. Example: class 3 with rate type X fails this
                    // list (3682) and also the class 3 list (3523), giving two messages.
                    if (!Extenmsions.ContainedInSet("R,N,S,C,B,H,M,L,F,I,W,Y,Z,J,K,O,E,E1,E2,E7,T,T1,T2,T3,T4,T5,P,D,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0", componentRateType))
                    {
                        messageTxt = "The .cpt Component - Rate Type field contains an invalid value; it must contain R, N, S, C, B, H, M, L, F, I, W, Y, Z, J, K, O, E, E1, E2, E7, T, T1, T2, T3, T4, T5, P, D, D1, D2, D3, D4, D5, D6, D7, D8, D9 or D0. The value provided was " + componentRateType + ". (3682)";
                        vHelper.ValLogMessage(rowNum, componentRateType, MDImportErrorLevels.MDImportErrorLevelError, MDImportErrorNumbers.MDImportErrorNumbersNAA, messageTxt, cptc1111, vHelper);
                    }

                    // CASE Compliance Case No. 23-1: CPT-1110 Component Class = 1(First Class)
                    #region Case 23-1 to CPT-1110 - 1(First Class) 
                    // Check the CPT-1110 value for the group of these cases
                    bool checkAnyRateType = false;
                    // Classes 2, 3 and 5, and any unlisted class, set checkAnyRateType when their
                    // own check passes; that flag triggers the general list test after the switch.
                    // Classes 1 and 4 delegate to helpers and leave the flag false.
                    switch (this["1110"])
                    {
                        // Compliance Case No. 23-1: CPT-1110 Component Class = 1(First Class)
                        case "1":
                            // The rule set is chosen by the Revision of the last HDR entry. Below
                            // 7 uses the older 23_1 list; 7 and above uses the 23_2 list, which
                            // also accepts D1 to D0.
                            if (depReferences.HDR.LastOrDefault().Revision < 7)
                            {
                                RateCase23_1_Class1(rowNum, depReferences, vHelper, cptc1111, componentRateType);
                            }
                            else
                            {
                                RateCase23_2_Class1(rowNum, depReferences, vHelper, cptc1111, componentRateType);
                            }
                            break;
                        // Compliance Case No. 23-2: CPT-1110 Component Class = 2(Periodicals)
                        case "2":
                            // Classes 2 (Periodicals) and 5 (Periodicals Pending) share the list
                            // C, H, M, N, R, S, W, Y, Z but log different texts. Only the class 2
                            // text carries a number.
                            if (!Extenmsions.ContainedInSet("C,H,M,N,R,S,W,Y,Z", componentRateType))
                            {
                                messageTxt = "The value provided for the Component - Rate Type field was " + componentRateType + "; it must contain R = Regular (US/MEX/CAN), N = Nonprofit, S = Science of Agriculture, C = Classroom, W = Science of Agriculture Limited Circulation, Y = Regular Limited Circulation, H = Per Ride-Along, Z - Included, part of host postage, or M = Repositionable Component when the .CPT Component - Class is populated with 2 = Periodicals. (3522)";
                                vHelper.ValLogMessage(rowNum, componentRateType, MDImportErrorLevels.MDImportErrorLevelError, MDImportErrorNumbers.MDImportErrorNumbersNAA, messageTxt, cptc1111, vHelper);
                            }
                            else
                            {
                                checkAnyRateType = true;
                            }
                            break;
                        // Compliance Case No. 23-5: CPT-1110 Component Class = 5(Per Pending)
                        case "5":
                            if (!Extenmsions.ContainedInSet("C,H,M,N,R,S,W,Y,Z", componentRateType))
                            {
                                messageTxt = ".CPT - Rate Type field must be C,H,M,N,R,S,W,Y or Z when the .CPT - Class field is 5 = Periodicals Pending";
                                vHelper.ValLogMessage(rowNum, componentRateType, MDImportErrorLevels.MDImportErrorLevelError, MDImportErrorNumbers.MDImportErrorNumbersNAA, messageTxt, cptc1111, vHelper);
                            }
                            else
                            {
                                checkAnyRateType = true;
                            }
                            break;
                        // Compliance Case No. 23-3: CPT-1110 Component Class = 3(Std Mail)
                        case "3":
                            // Standard Mail (class 3) accepts only T, M, N and R. A passing value
                            // sets checkAnyRateType for the general test after the switch.
                            if (!Extenmsions.ContainedInSet("T,M,N,R", componentRateType))
                            {
                                messageTxt = "The value provided for the Component - Rate Type field was " + componentRateType + "; it must contain R = Regular (US/MEX/CAN), N = Nonprofit, M = Repositionable Component, or T = Priority when the .cpt Component - Class field is populated with 3 = Std Mail. (3523)";
                                vHelper.ValLogMessage(rowNum, componentRateType, MDImportErrorLevels.MDImportErrorLevelError, MDImportErrorNumbers.MDImportErrorNumbersNAA, messageTxt, cptc1111, vHelper);
                            }
                            else
                            {
                                checkAnyRateType = true;
                            }
                            break;
                        // Compliance Case No. 23-4: CPT-1110 Component Class = 4(Package Services)
                        case "4":
                            // Same revision split as class 1, written the other way round.
                            // Revision 7 and above goes to RateCase23_2_Class4 (B, D, F, M, L, P
                            // only); below 7 goes to RateCase23_1_Class4, which also accepts D1 to
                            // D0.
                            if (depReferences.HDR.LastOrDefault().Revision >= 7)
                            {
                                RateCase23_2_Class4(rowNum, vHelper, cptc1111, componentRateType);
                            }
                            else
                            {
                                RateCase23_1_Class4(rowNum, vHelper, cptc1111, componentRateType);
                            }
                            break;
                        // Component Class is not in the list
                        default:
                            // An empty or unlisted class gets no class-specific list, only the
                            // general check after the switch.
                            checkAnyRateType = true;
                            break;
                            #endregion
                    }

                    // Every value that passes the class 2, 3 or 5 list is also in this wider list,
                    // so in practice only the default path can fail here. Example: class 7 with
                    // rate type A fails the check at the top (3682) but passes here.
                    if (checkAnyRateType && !Extenmsions.ContainedInSet("A,B,C,D,E,E1,E2,E7,F,H,I,J,K,L,M,N,P,R,S,T,T1,T2,T3,T4,T5,O,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0,W,X,Y,Z", componentRateType))
                    {
                        messageTxt = ".CPT - Rate Type field must be A,B,C,D,E,E1,E2,E7,F,H,I,J,K,L,M,N,P,R,S,T,T1,T2,T3,T4,T5,O,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0,W,X,Y or Z when the .CPT - Class field is " + this["1110"];
                        vHelper.ValLogMessage(rowNum, componentRateType, MDImportErrorLevels.MDImportErrorLevelError, MDImportErrorNumbers.MDImportErrorNumbersNAA, messageTxt, cptc1111, vHelper);
                    }

                    // The rate category field 1008 is checked for every class, whatever the rate
                    // type results were.
                    if (!Extenmsions.ContainedInSet("A,A1,B,B1,C,C1,D,D1,E,FB,FC,FF,FG,FH,FI,FJ,FN,FS,G,H,K,L,N,PM,PO,P7,P8,L1,L2,L3,L4,L5,L6,L7,L8,R1,R2,S,SD,X", this["1008"]))
                    {
                        messageTxt = "The .cqt Rate Category field value provided was " + this["1008"] + "; it must contain " + 
                            "A = Saturation - ECR, " +
                            "A1 = Non Automation Saturation - ECR, " +
                            "B = High Density - ECR, " +
                            "B1 = Non Automation High Density - ECR, " +
                            "C = High Density Plus - ECR, " +
                            "C1 = Nonautomation High Density Plus - ECR, " +
                            "D = Carrier Route, " +
                            "D1 = Non Automation Basic - Carrier Route, " +
                            "E = 5 Digit Barcode, " +
                            "FB = Firm Bundle, " +
                            "FC = Reserved, " +
                            "FF = Reserved, " +
                            "FG = Reserved, " +
                            "FH = Reserved, " +
                            "FI = Reserved, " +
                            "FJ = Reserved, " +
                            "FN = Reserved, " +
                            "FS = Reserved, " +
                            "G = 5 Digit, " +
                            "H = 3 Digit Barcode, " +
                            "K = 3 Digit, " +
                            "L = Basic Barcode, " +
                            "N = Presort, " +
                            "PM = SCF, " +
                            "PO = Plus One, " +
                            "P7 = NDC, " +
                            "P8 = Mixed NDC, " +
                            "L1 = AADC BC, " +
                            "L2 = MxAADC BC, " +
                            "L3 = ADC BC, " +
                            "L4 = MxADC BC " +
                            "L5 = ADC Non-BC, " +
                            "L6 = MxADC Non-BC Standard Letters, " +
                            "L7 = AADC Non-BC, " +
                            "L8 = MxAADC NonBC, " +
                            "R1 = Regional Ground OSCF, " +
                            "R2 = Regional Ground ONDC, " +
                            "S = Single Piece, " +
                            "SD = SinglePiece (Does not meet content standards) or " +
                            "X = Other. (2209)";
                        vHelper.ValLogMessage(rowNum, componentRateType, MDImportErrorLevels.MDImportErrorLevelError, MDImportErrorNumbers.MDImportErrorNumbersNAA, messageTxt, cptc1111, vHelper);
                    }
                }
            }
            else if (mdVersion >= MailDatVersionIDTypes.Ver8_1_7_25)
            {
                // This version has no class switch. It checks only First-Class (class 1) rate
                // types: first against the general First-Class list, then against the narrower
                // single-piece list.
                var cptc1111 = validationData.FirstOrDefault((p) => p.IDEAllianceFieldCode == "CPT-1111");
                string componentRateType = this["1111"];
                if (complianceLevel == MDImportComplianceLevels.ComplianceLevelNAA)
                {
                    // Component Class = 1(First Class)
                    if (this["1110"] == "1")
                    {
                        if (!Extenmsions.ContainedInSet("R,M,Z,I,T,E,E1,E2,E7,J,O,K,E4,E5,E6,T1,T2,T3,T4,T5,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0", componentRateType))
                        {
                            string messageTxt = ".CPT - Rate Type field must be R, M, Z, I, T, E, E1, E2, E7, J, O, K, E4, E5, E6, T1, T2, T3, T4, T5, D1, D2, D3, D4, D5, D6, D7, D8, D9 or D0 when the .CPT - Class field is 1 = First Class (3520)";
                            vHelper.ValLogMessage(rowNum, componentRateType, MDImportErrorLevels.MDImportErrorLevelError, MDImportErrorNumbers.MDImportErrorNumbersNAA, messageTxt, cptc1111, vHelper);
                        }
                    }
                    // Component Class = 1(First Class) AND HDR.Presentation Category = N (Single Piece)
                    var hdr = depReferences.HDR.FirstOrDefault((p) => p.JobID == JobID.Trim() && p.HistoryStatus == "C");
                    // The HDR entry is the first whose JobID equals this row's trimmed JobID and
                    // whose HistoryStatus is C. Its presentation category (1154) is read from the
                    // HDR row in the stream at that entry's FileRecordIndex. With no such entry,
                    // the single-piece check is skipped.
                    if (hdr != null && mdStream.HDR.Read<RowModelHDR>(hdr.FileRecordIndex)["1154"] == "N")
                    {
                        // Both First-Class checks can fire for one value. Example: rate type R
                        // passes the list above but is not in this one, so with presentation
                        // category N it logs 4634.
                        if (this["1110"] == "1")
                        {
                            if (!Extenmsions.ContainedInSet("E,E1,E2,E4,E5,E6,E7,J,O,K,T,T1,T2,T3,T4,T5,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0", componentRateType))
                            {
                                string messageTxt = ".CPT - Rate Type must be E, E1, E2, E4, E5, E6, E7, J, O, K, T, T1, T2, T3, T4, T5, D1, D2, D3, D4, D5, D6, D7, D8, D9 or D0 when .CPT - Class is 1 = First Class and .HDR Presentation Category is N = Single Piece (4634)";
                                vHelper.ValLogMessage(rowNum, componentRateType, MDImportErrorLevels.MDImportErrorLevelError, MDImportErrorNumbers.MDImportErrorNumbersNAA, messageTxt, cptc1111, vHelper);
                            }
                        }
                    }
                }
            }
            else if (mdVersion >= MailDatVersionIDTypes.Ver8_1_6)
            {
                // This branch repeats the Ver8_1_7_25 checks with older lists: E8 and E9 are
                // accepted, and D1 to D0 are not.
                var cptc1111 = validationData.FirstOrDefault((p) => p.IDEAllianceFieldCode == "CPT-1111");
                string componentRateType = this["1111"];
                if (complianceLevel == MDImportComplianceLevels.ComplianceLevelNAA)
                {
                    // Component Class = 1(First Class)
                    if (this["1110"] == "1")
                    {
                        if (!Extenmsions.ContainedInSet("R,M,Z,I,T,E,E1,E2,E7,E8,E9,J,O,K,E4,E5,E6,T1,T2,T3,T4,T5", componentRateType))
                        {
                            string messageTxt = ".CPT - Rate Type field must be R, M, Z, I, T, E, E1, E2, E7, E8, E9, J, O, K, E4, E5, E6, T1, T2, T3, T4 or T5 when the .CPT - Class field is 1 = First Class (3520)";
                            vHelper.ValLogMessage(rowNum, componentRateType, MDImportErrorLevels.MDImportErrorLevelError, MDImportErrorNumbers.MDImportErrorNumbersNAA, messageTxt, cptc1111, vHelper);
                        }
                    }

                    // Component Class = 1(First Class) AND HDR.Presentation Category = N (Single Piece)
                    var hdr = depReferences.HDR.FirstOrDefault((p) => p.JobID == JobID.Trim() && p.HistoryStatus == "C");
                    // Same current-HDR lookup and stream read as the Ver8_1_7_25 branch; a missing
                    // match skips the single-piece check.
                    if (hdr != null && mdStream.HDR.Read<RowModelHDR>(hdr.FileRecordIndex)["1154"] == "N")
                    {
                        if (this["1110"] == "1")
                        {
                            if (!Extenmsions.ContainedInSet("E,E1,E2,E4,E5,E6,E7,E8,E9,J,O,K,T,T1,T2,T3,T4,T5", componentRateType))
                            {
                                string messageTxt = ".CPT - Rate Type must be E, E1, E2, E4, E5, E6, E7, E8, E9, J, O, K, T, T1, T2, T3, T4 or T5 when .CPT - Class is 1 = First Class and .HDR Presentation Category is N = Single Piece (4634)";
                                vHelper.ValLogMessage(rowNum, componentRateType, MDImportErrorLevels.MDImportErrorLevelError, MDImportErrorNumbers.MDImportErrorNumbersNAA, messageTxt, cptc1111, vHelper);
                            }
                        }
                    }
                }
            }

            #region CoMail
            // Co-mail checks run whatever the version and compliance level, after any rate type
            // checks above, and may log further messages for the same fields.
            if (depReferences.IsCoMail)
            {
                // Get the MPU Class
                var cls = depReferences.MCR.ByComponentID.FirstOrDefault(s => s.Key.PadLeft(this.ComponentID.Length, '0').Equals(this.ComponentID) || s.Key.Trim().Equals(this.ComponentID.Trim()))
                    .Value?.Select(m => depReferences.MPU.FirstOrDefault(p => p.Value.MailPieceUnitID == m.MailPieceUnitID && p.Value.SegmentID == m.SegmentID).Value?.MailPieceUnitClass)
                    .Distinct().ToList() ?? new List<string>();

                #region CPT-1108 for .MCR ComponentID = CPT.ComponentID AND ComponentID.JobID = CPT.JobID AND .MCR ComponentID.FormID = CPT.FormID AND .SEG Class Defining Preparation = 6 AND (.MCR Mail Piece Unit Class = 2 OR .MCR Mail Piece Unit Class = 5) = Required
                // cls holds the distinct classes of the MPU records that MCR entries link to this
                // component. A key matches if, left-padded with '0' to ComponentID's length, it
                // equals ComponentID, or if both trimmed are equal. Example: key 12 matches
                // ComponentID 0012 because "12".PadLeft(4, '0') is "0012". When the lookup yields
                // no value, ?? leaves cls empty and the class-based checks stay silent. The ad
                // percentage is required only when it is blank and a linked piece is class 2 or 5;
                // a 0 counts as populated.
                if (string.IsNullOrWhiteSpace(this["1108"]) && (cls.Contains("2") || cls.Contains("5")))
                {
                    var valData = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CPT-1108");
                    var messageTxt = $"The .cpt Component - Periodical Ad Percentage field must be populated with a valid value or 0 for the host component when The .mpu Mail Piece Unit - Class field is populated with 2 = Periodicals or 5 = Per Pending and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. The value provided was '{this["1108"]}'. (4141)";
                    vHelper.ValLogMessage(rowNum, this["1108"], MDImportErrorLevels.MDImportErrorLevelError, MDImportErrorNumbers.MDImportErrorNumbersCoMail, messageTxt, valData, vHelper);
                }
                #endregion
                #region CPT-1110 for .MCR ComponentID = CPT.ComponentID AND ComponentID.JobID = CPT.JobID AND .MCR ComponentID.FormID = CPT.FormID AND .SEG Class Defining Preparation = 6 = = Required For Co-Mailing
                // Unlike the other co-mail checks, this one does not depend on cls. Every
                // component in a co-mail file needs a class from 1 to 5, and a blank value is
                // reported too.
                if (string.IsNullOrWhiteSpace(this["1110"]) || !Extenmsions.ContainedInSet("1,2,3,4,5", this["1110"]))
                {
                    var valData = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CPT-1110");
                    var messageTxt = $"The value provided for the .cpt Component - Class field was {this["1110"]}; it must contain 1 = First Class, 2 = Periodicals, 3 = Std Mail, 4 = Pkg Services, or 5 = Per Pending when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4142)";
                    vHelper.ValLogMessage(rowNum, this["1110"], MDImportErrorLevels.MDImportErrorLevelError, MDImportErrorNumbers.MDImportErrorNumbersCost, messageTxt, valData, vHelper);
                }
                #endregion
                #region CPT-1111 for .MCR ComponentID = CPT.ComponentID AND ComponentID.JobID = CPT.JobID AND .MCR ComponentID.FormID = CPT.FormID AND .SEG Class Defining Preparation = 6 = = Required For Co-Mailing
                // One rate type value is tested against each class present in cls, so a component
                // in both Standard (3) and Periodicals (2) pieces must satisfy both lists.
                // Example: rate type S passes the class 2 list but fails the class 3 list, logging
                // 4143.
                var valCPT1111 = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CPT-1111");
                var compRateType = this["1111"];
                if (!Extenmsions.ContainedInSet("R,N,M,Z", compRateType) && cls.Contains("3"))
                {
                    var messageTxt = $"The value provided for the .cpt Component - Rate Type field was {compRateType}; it must contain R = Regular (US/MEX/CAN), N = Nonprofit, M = Repositionable Component, or Z - Included, part of host postage when The .mpu Mail Piece Unit - Class field is populated with 3 = Std Mail and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4143)";
                    vHelper.ValLogMessage(rowNum, compRateType, MDImportErrorLevels.MDImportErrorLevelError, MDImportErrorNumbers.MDImportErrorNumbersCost, messageTxt, valCPT1111, vHelper);
                }
                if (!Extenmsions.ContainedInSet("R,N,S,C,W,Y,H,Z,M", compRateType) && cls.Contains("2"))
                {
                    var messageTxt = $"The value provided for the .cpt Component - Rate Type field was {compRateType}; it must contain R = Regular (US/MEX/CAN), N = Nonprofit, S = Science of Agriculture, C = Classroom, W = Science of Agriculture Limited Circulation, Y = Regular Limited Circulation, H = Per Ride-Along, Z - Included, part of host postage or M = Repositionable Component when The .mpu Mail Piece Unit - Class field is populated with 2 = Periodicals and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4144)";
                    vHelper.ValLogMessage(rowNum, compRateType, MDImportErrorLevels.MDImportErrorLevelError, MDImportErrorNumbers.MDImportErrorNumbersCost, messageTxt, valCPT1111, vHelper);
                }
                // Class 4 pieces allow only the exact string B. The comparison is ordinal with no
                // trimming, so a value with surrounding spaces fails.
                if (compRateType != "B" && cls.Contains("4"))
                {
                    var messageTxt = $"The value provided for the .cpt Component - Rate Type field was {compRateType}; it must contain B = Bound Printed Matter when The .mpu Mail Piece Unit - Class field is populated with 4 = Pkg Services and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4818)";
                    vHelper.ValLogMessage(rowNum, compRateType, MDImportErrorLevels.MDImportErrorLevelError, MDImportErrorNumbers.MDImportErrorNumbersCost, messageTxt, valCPT1111, vHelper);
                }
                #endregion
                #region CPT-1138 for .MCR ComponentID = CPT.ComponentID AND ComponentID.JobID = CPT.JobID AND .MCR ComponentID.FormID = CPT.FormID AND .SEG Class Defining Preparation = 6 = = Required For Periodicals Co-Mailing
                // Only presence is checked; the content of field 1138 is not compared to any list.
                var periodAdTreatment = this["1138"];
                // The ad treatment is required when any mail piece containing this component is
                // Periodicals (2) or Periodicals Pending (5), as for the ad percentage.
                if (string.IsNullOrWhiteSpace(periodAdTreatment) && (cls.Contains("2") || cls.Contains("5")))
                {
                    var valData = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CPT-1138");
                    var messageTxt = $"The .cpt Periodical Ad% Treatment field must be populated for components that are part of a Periodicals mailpiece when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4145)";
                    vHelper.ValLogMessage(rowNum, periodAdTreatment, MDImportErrorLevels.MDImportErrorLevelError, MDImportErrorNumbers.MDImportErrorNumbersCost, messageTxt, valData, vHelper);
                }
                #endregion
                #region CPT-1141 for .MCR ComponentID = CPT.ComponentID AND ComponentID.JobID = CPT.JobID AND .MCR ComponentID.FormID = CPT.FormID AND (.SEG Class Defining Preparation = 6 OR .MCR Mail Piece Unit Class = 2 OR .MCR Mail Piece Unit Class = 5)) AND.SEG Class Defining Preparation = 6 AND(.MCR Mail Piece Unit Class = 2 OR .MCR Mail Piece Unit Class = 5) AND CPT Host Component and CPT.Periodical Ad% != 0.00% = Required
                // The issue date rule keys off the ad percentage, not cls: any positive value in
                // 1108 requires a valid date in 1141.
                var percentAd = this["1108"];
                var issueDate = this["1141"];
                decimal percentAdDec = 0.0M;
                // When 1108 does not parse, TryParse leaves percentAdDec at 0, so no issue date is
                // required. This overload uses the current culture's number format.
                decimal.TryParse(percentAd, out percentAdDec);
                // Scaling by 0.01 turns a whole percentage into a fraction, so 25 becomes 0.25.
                // Only the sign matters for the test below, so 0 or a negative value needs no
                // issue date.
                percentAdDec = percentAdDec * 0.01M;
                // The issue date must be exactly eight digits in year, month, day order under the
                // invariant culture. A blank value, separators or an impossible calendar date all
                // log 4146. The parsed date itself is not used afterwards.
                if (percentAdDec > 0.0M && (string.IsNullOrWhiteSpace(issueDate) || !DateTime.TryParseExact(issueDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime issueDateVal)))
                {
                    var valData = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CPT-1141");
                    var messageTxt = $"The .cpt Periodical Issue Date field must be populated for the host component in the Periodicals mailpiece when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4146)";
                    vHelper.ValLogMessage(rowNum, issueDate, MDImportErrorLevels.MDImportErrorLevelError, MDImportErrorNumbers.MDImportErrorNumbersCost, messageTxt, valData, vHelper);
                }
                #endregion
            }
            #endregion
        }
        /// <summary>
        /// Package Services list for HDR revisions below 7; it accepts D1 to D0 as well as B, D, F,
        /// M, L and P.
        /// </summary>
        private void RateCase23_1_Class4(int rowNum, ValidationHelper vHelper, ComplianceValidationDataExt valData, string val)
        {
            if (!Extenmsions.ContainedInSet("B,D,F,M,L,P,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0", val))
            {
                string messageTxt = "The value provided for the Component - Rate Type field was " + val + "; it must contain B, L, M, F, D, P, D1, D2, D3, D4, D5, D6, D7, D8, D9 or D0 when the .cpt Component - Class field is populated with 4 = Pkg Services. (3524)";
                vHelper.ValLogMessage(rowNum, val, MDImportErrorLevels.MDImportErrorLevelError, MDImportErrorNumbers.MDImportErrorNumbersNAA, messageTxt, valData, vHelper);
            }
        }
        /// <summary>
        /// Package Services list for HDR revision 7 and above: only B, D, F, M, L and P are
        /// accepted.
        /// </summary>
        private void RateCase23_2_Class4(int rowNum, ValidationHelper vHelper, ComplianceValidationDataExt valData, string val)
        {
            if (!Extenmsions.ContainedInSet("B,D,F,M,L,P", val))
            {
                string messageTxt = "The value provided for the Component - Rate Type field was " + val + "; it must contain B, L, M, F, D or P when the .cpt Component - Class field is populated with 4 = Pkg Services. (3524)";
                vHelper.ValLogMessage(rowNum, val, MDImportErrorLevels.MDImportErrorLevelError, MDImportErrorNumbers.MDImportErrorNumbersNAA, messageTxt, valData, vHelper);
            }
        }
        /// <summary>
        /// First-Class rules for HDR revisions below 7. A general list check (3520) is followed by
        /// a narrower one when the job's current HDR has presentation category N (4634). Both can
        /// log for one value.
        /// </summary>
        private void RateCase23_1_Class1(int rowNum, DependentReferences depReferences, ValidationHelper vHelper, ComplianceValidationDataExt valData, string val)
        {
            // Check R, M, Z, I, T, E, E1, E2, E7, J, O, K, T1, T2, T3, T4, or T5. 
            // if false log the validation error 3520

            // Compliance Case No. 23-1: CPT-1110 Component Class = 1(First Class)
            if (!Extenmsions.ContainedInSet("R,E,E1,E2,E7,J,I,K,M,O,Z,T,T1,T2,T3,T4,T5", val))
            {
                string messageTxt = "The value provided for the Component - Rate Type field was " + val + "; it must R, M, Z, I, T, E, E1, E2, E7, J, O, K, T1, T2, T3, T4, or T5 when the .cpt Component - Class field is with 1 = First Class. (3520)";
                vHelper.ValLogMessage(rowNum, val, MDImportErrorLevels.MDImportErrorLevelError, MDImportErrorNumbers.MDImportErrorNumbersNAA, messageTxt, valData, vHelper);
            }

            // Compliance Case No. 23-1: HDR Presentation Category = N AND CPT-1110 Component Class = 1(First Class) must contain E7,E,E1,E2,O,J,K,T,T1,T2,T3,T4,T5
            var keysHdr = depReferences.HDR.FirstOrDefault((p) => p.JobID == JobID.Trim() && p.HistoryStatus == "C");
            // Here the presentation category comes from the HDR key object, not from a read of the
            // HDR row in the stream. No current HDR for the trimmed JobID skips this check.
            if (keysHdr != null && keysHdr.PresentationCategory == "N" && !Extenmsions.ContainedInSet("E,E1,E2,E7,J,O,K,T,T1,T2,T3,T4,T5", val))
            {
                string messageTxt = ".CPT - Rate Type must be E, E1, E2, E7, J, O, K, T, T1, T2, T3, T4 or T5 when .CPT - Class is 1 = First Class and .HDR Presentation Category is N = Single Piece (4634)";
                vHelper.ValLogMessage(rowNum, val, MDImportErrorLevels.MDImportErrorLevelError, MDImportErrorNumbers.MDImportErrorNumbersNAA, messageTxt, valData, vHelper);
            }
        }
        /// <summary>
        /// First-Class rules for HDR revision 7 and above: the same two checks as
        /// RateCase23_1_Class1, with D1 to D0 added to both lists. Example: rate type D3 with
        /// category N passes both checks here but would fail both in the older helper.
        /// </summary>
        private void RateCase23_2_Class1(int rowNum, DependentReferences depReferences, ValidationHelper vHelper, ComplianceValidationDataExt valData, string val)
        {
            if (!Extenmsions.ContainedInSet("R,M,Z,I,E,E1,E2,E7,J,O,K,T,T1,T2,T3,T4,T5,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0", val))
            {
                string messageTxt = "The value provided for the Component – Rate Type field was " + val + "; it must be R, M, Z, I, E, E1, E2, E7, J, O, K, T, T1, T2, T3, T4, T5, D1, D2, D3, D4, D5, D6, D7, D8, D9 or D0 when the .cpt Component – Class field is with 1 = First Class. (3520)";
                vHelper.ValLogMessage(rowNum, val, MDImportErrorLevels.MDImportErrorLevelError, MDImportErrorNumbers.MDImportErrorNumbersNAA, messageTxt, valData, vHelper);
            }

            // Same current-HDR lookup as the older helper. The single-piece list leaves out R, M,
            // Z and I, so those values log 4634 when the category is N.
            var keysHdr = depReferences.HDR.FirstOrDefault((p) => p.JobID == JobID.Trim() && p.HistoryStatus == "C");
            if (keysHdr != null && keysHdr.PresentationCategory == "N" && !Extenmsions.ContainedInSet("E,E1,E2,E7,J,O,K,T,T1,T2,T3,T4,T5,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0", val))
            {
                string messageTxt = ".CPT - Rate Type must be E, E1, E2, E7, J, O, K, T, T1, T2, T3, T4, T5, D1, D2, D3, D4, D5, D6, D7, D8, D9 or D0 when .CPT - Class is 1 = First Class and .HDR Presentation Category is N = Single Piece (4634)";
                vHelper.ValLogMessage(rowNum, val, MDImportErrorLevels.MDImportErrorLevelError, MDImportErrorNumbers.MDImportErrorNumbersNAA, messageTxt, valData, vHelper);
            }
        }
        /// <summary>
        /// Basic implementation of TryFixErrors for RowModelCPT; no fields of this row need repair.
        /// </summary>
        /// <returns>True if was able to repair the filemodel, false otherwise.</returns>
        public override bool TryFixErrors()
        {
            return true;
        }

        /// <summary>
        /// Initializes this rows fields.
        /// </summary>
        protected override void OnInitialize()
        {
        }
    }
}
