/*
 * Builds the per-field validation criteria for Mail.dat versions 14-1 through 19-1. Each method
 * takes a field code such as "CQT-1008" and does one of three things: sets ValidFieldDataChoices
 * to a comma-separated list of accepted values, stores text in FieldErrorMsg, or logs an error
 * directly. Codes a method does not list go through its default case to the previous version's
 * method, forming the chain V1901 → V1801 → V1702 → V1701 → V1501 → V1402 → V1401 → V1301, so a
 * case in a newer method hides the older rules for that code. Many cases spread their work over
 * passes: they read _validationPassNum and raise _validationNumPasses, so that branches keyed to a
 * later pass number, mostly gated on MDComplianceLevel 4, can apply. The related values come from
 * _FieldCompValData.RefFld1 through RefFld5, together with the field's own FieldDataText and
 * _FieldDataLengthTrimmed.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using daltebex.CommonX;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;


namespace daltebex.DABOEF
{
    internal partial class MailDatComplianceValidationBase
    {
        /// <summary>
        /// Determine validation criteria input data values that are version-specific.
        /// </summary>
        protected void PrepareValidationCriteriaV1401(string fieldCode)
        {
            // A case here replaces, rather than adds to, the V1301 handling for its code, unless
            // it calls PrepareValidationCriteriaV1301 itself, as several multi-pass cases do on
            // pass 1.
            switch (fieldCode)
            {
                case "CCR-1002":
                    // Lists the two-letter codes accepted for this field. This case does not call
                    // V1301, so no older list for CCR-1002 is consulted.
                    ValidFieldDataChoices = "AD,CB,CP,CT,DC,GS,IV,ME,MI,MT,NF,NP,OS,PI,PP,PS,RE,RR,RT,SB,SS,VP,VV";
                    break;

                case "CQT-1008":
                    // The accepted list depends on RefFld1, the class value (see the inline
                    // labels), and is built in up to three steps: a base list chosen here, an
                    // extension appended for classes 1 through 6, and a full replacement when
                    // RefFld4 is F.
                    switch (_FieldCompValData.RefFld1)
                    {
                        case "1"://first class
                            ValidFieldDataChoices = "E,H,L1,L2,L3,L4,N,O,S,SD,TE,TK,TQ,TR";
                            break;
                        case "2"://periodicals
                        case "5"://bpm
                        case "6"://media mail
                            ValidFieldDataChoices = "A,B,D,E,FB,FF,H,K,L,L6,N,S";
                            break;
                        case "3"://standard
                            ValidFieldDataChoices = "A,A1,B,B1,C,C1,D,D1,E,F,H,J,L,L6,L7,L8,N,O,S";
                            break;
                        case "4"://package services
                            ValidFieldDataChoices = "D,N,R,S,T,TE,TK,TQ,TR,U,V,W,Z1,Z2";
                            break;
                        case "A"://flats nonbarcoded
                            // Digit-only choices for the value A. RefFld1 "A" is not in the 1–6
                            // set checked below, so nothing is appended to this list.
                            ValidFieldDataChoices = "1,2,3,4,5,7,8,9,0";
                            break;
                        default:
                            // Any RefFld1 not listed above, including blank, gets this broad list.
                            // None of those values is 1 through 6, so the extension below is never
                            // appended to it.
                            ValidFieldDataChoices =
                                "A,B,C,D,E,F,G,H,I,J,K,L,L6,L7,L8,M,N,O,R,S,SD,T,TE,TK,TQ,TR,U,V,W,X,Y,Z1,Z2";
                            break;
                    }

                    // The appended text starts with a comma so the joined string stays one comma
                    // list. For example, RefFld1 "3" ends up as the standard list followed by
                    // ",DF,FC,...,R2". Some codes, such as L6, then appear twice.
                    if (StringHelpers.ContainedInSet("1,2,3,4,5,6", _FieldCompValData.RefFld1))
                    {
                        ValidFieldDataChoices +=
                            ",DF,FC,FF,FN,FS,G,K,L1,L2,L3,L4,L5,L6,L7,L8,N5,N6,NG,NK,P5,P6,P7,P8,PE,PG,PI,PK,PM,PQ,PR,R1,R2";
                    }

                    // When RefFld4 is F, each matching branch below assigns a whole new list,
                    // discarding both the base list and the appended extension. Combinations with
                    // no branch keep the list built above: class 5 or 6, or a class whose RefFld2
                    // matches none of its branches.
                    if (_FieldCompValData.RefFld4 == "F")
                    {
                        switch (_FieldCompValData.RefFld1)
                        {
                            case "1":
                                if (StringHelpers.ContainedInSet("LT,FL,CD", _FieldCompValData.RefFld2))
                                {
                                    // Builds the wording from RefFld2: LT gives Letters, FL gives
                                    // Flats, and the remaining member CD gives Cards. For example,
                                    // RefFld2 "FL" yields " for First-Class Flats (3804)".
                                    FieldErrorMsg = " for First-Class " +
                                                    (_FieldCompValData.RefFld2 == "LT" ? "Letters" :
                                                        _FieldCompValData.RefFld2 == "FL" ? "Flats" : "Cards") +
                                                    " (3804)";
                                    // Replaces the list entirely. First-Class with service level F
                                    // and a matching RefFld2 therefore accepts only E, H and
                                    // L1–L4, and loses the extension codes.
                                    ValidFieldDataChoices = "E,H,L1,L2,L3,L4";
                                }
                                break;
                            case "2"://periodicals
                                if (StringHelpers.ContainedInSet("I", _FieldCompValData.RefFld3))
                                {
                                    if (StringHelpers.ContainedInSet("LT", _FieldCompValData.RefFld2))
                                    {
                                        FieldErrorMsg = " for Periodicals in-county Letters (3807)";
                                        ValidFieldDataChoices = "A,B,D,E,H,O,L,L1,L2,L3,L4";
                                    }
                                    else if (StringHelpers.ContainedInSet("FL", _FieldCompValData.RefFld2))
                                    {
                                        FieldErrorMsg = " for Periodicals in-county Flats (3808)";
                                        ValidFieldDataChoices = "A,B,D,E,H,O,L,L1,L2,L3,L4";
                                    }
                                }
                                else
                                {
                                    if (StringHelpers.ContainedInSet("LT", _FieldCompValData.RefFld2))
                                    {
                                        FieldErrorMsg = " for Periodicals out-county Letters (3809)";
                                        ValidFieldDataChoices = "A,B,D,E,H,O,L1,L2,L3,L4,FB";
                                    }
                                }
                                break;
                            case "3"://standard mail
                                if (StringHelpers.ContainedInSet("LT", _FieldCompValData.RefFld2))
                                {
                                    FieldErrorMsg = " for Standard Mail Letters (3805)";
                                    ValidFieldDataChoices = "A,B,C,D,O,E,H,L1,L2";
                                }
                                else if (StringHelpers.ContainedInSet("FL", _FieldCompValData.RefFld2))
                                {
                                    FieldErrorMsg = " for Standard Mail Flats (3806)";
                                    ValidFieldDataChoices = "A,B,D,O,E,H,L3,L4";
                                }
                                break;
                            case "4"://package services
                                if (StringHelpers.ContainedInSet("FL", _FieldCompValData.RefFld2))
                                {
                                    FieldErrorMsg = " for Package Services Flats (3810)";
                                    ValidFieldDataChoices = "E,H,L3,L4,A,B,D,N,O";
                                }
                                break;
                        }

                        // The suffix is added to any text FieldErrorMsg holds at this point,
                        // including a message set by one of the branches above. The Length call
                        // relies on FieldErrorMsg being non-null here.
                        if (FieldErrorMsg.Length > 0)
                            FieldErrorMsg += " when CQT Service Level Indicator is F";
                    }

                    break;

                case "CQT-1101":
                    // Pass 1 sets the allowed list and raises _validationNumPasses to 2. The zone
                    // check in the else-if branch below only runs when _validationPassNum is 2.
                    if (_validationPassNum == 1)
                    {
                        _validationNumPasses = 2;
                        ValidFieldDataChoices = "1,3,4,5,6,7,8,9,A,C,D,E,F,G,L,M,N,P,Q,R,S,X,T,U,V,W";
                    }
                    else if (MDComplianceLevel == 4 && _validationPassNum == 2 &&
                             !StringHelpers.ContainedInSet("D,S,N,V,1,3,4,5,6,7,8,9,W", FieldDataText) &&
                             StringHelpers.ContainedInSet("I", _FieldCompValData.RefFld1))
                    {
                        // At compliance level 4 on pass 2, RefFld1 "I" together with a zone
                        // outside the listed values is logged as a transaction error. For example,
                        // FieldDataText "2" with RefFld1 "I" is logged, since 2 is not in the set.
                        // The message also stays in FieldErrorMsg.
                        FieldErrorMsg =
                            "Populate the .cqt Zone field with D, S, N, V, 1, 3, 4, 5, 6, 7, 8, 9, or W when the .cqt Periodicals Not County/In County Periodicals is populated with I (1149).";
                        ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.transactionErrorCode,
                            FieldErrorMsg);
                    }

                    break;

                case "CQT-1105":
                    ValidFieldDataChoices = "A,B,D,N,O,P,Q,S";
                    break;

                case "CQT-1113":
                    // The leading blank entry lists a space among the choices. Whether a blank
                    // field matches it depends on how the set string is split.
                    ValidFieldDataChoices = " ,B,M,R,Y";
                    break;

                case "CSM-1005":
                    // Pass 1 hands this code to the V1301 rules and raises the pass count. Pass 2
                    // adds the air box sibling check at compliance level 4.
                    if (_validationPassNum == 1)
                    {
                        _validationNumPasses = 2;
                        PrepareValidationCriteriaV1301(fieldCode);
                    }
                    else if (MDComplianceLevel == 4 && _validationPassNum == 2 &&
                             StringHelpers.ContainedInSet(FieldDataText, "AB") &&
                             StringToInt32(_FieldCompValData.RefFld2) > 1)
                    {
                        // Reached when FieldDataText and "AB" pass the ContainedInSet test and
                        // StringToInt32 of RefFld2 exceeds 1. For example, "2" gives 2 > 1 and is
                        // logged, while "1" is not.
                        FieldErrorMsg = "Each Air Box container can only have a single Sibling Container (4643).";
                        ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.transactionErrorCode,
                            FieldErrorMsg);
                    }

                    break;

                case "CSM-1106":
                    ValidFieldDataChoices = "A,B,C,D,E,F,G,H,I,J,K,L,M,N,O,P,Q,R,S,T,U,V,W,X,Y";
                    break;

                case "CSM-1184":
                    // In V1401 this case uses a single pass: the mailing-date cutoff and the
                    // required check both run in the same call, and only at compliance level 4.
                    if (MDComplianceLevel == 4)
                    {
                        // Only an 8-character trimmed value is parsed with DateParse. Non-blank
                        // values of any other length skip the cutoff check here.
                        if (_FieldDataLengthTrimmed == 8)
                        {
                            DateTime dt1 = DateParse(FieldDataText);
                            DateTime dtAuthLimit = new DateTime(2014, 1, 26);
                            // The comparison is strict, so a mailing date earlier than this
                            // version's cutoff is logged, while a date equal to the cutoff passes.
                            if (dt1 < dtAuthLimit)
                                ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.transactionErrorCode,
                                    "Mail.dat version 14-1 may not be submitted with a Postage Statement Mailing Date before January 26, 2014 (4352).");
                        }

                        // A blank value is a required-field error only when RefFld1, the container
                        // status per the message, is R or T.
                        if (_FieldDataLengthTrimmed == 0 && StringHelpers.ContainedInSet("R,T", _FieldCompValData.RefFld1))
                        {
                            // The lowest bit of ErrorMask is set before ValLogMessageIfError is
                            // called. The later CSM-1184 and RMR-1005 cases repeat the same two
                            // steps in this order.
                            _FieldCompValData.ErrorMask |= 0x001;
                            ValLogMessageIfError(MDImportErrorNumbers.RequiredField,
                                _RequiredFieldMessage + " when CSM Container Status field is populated with R or T");
                        }
                    }

                    break;

                case "MPU-1125":
                    if (_validationPassNum == 1)
                    {
                        _validationNumPasses = 2;
                        PrepareValidationCriteriaV1301(fieldCode);
                    }
                    else if (MDComplianceLevel == 4 && _validationPassNum == 2)
                    {
                        // On pass 2 at level 4 this branch only assigns the message text. It makes
                        // no test of its own and no log call, unlike the cases that call
                        // ValLogMessage directly.
                        FieldErrorMsg =
                            "The .mpu Postage Affixed Type must be blank when the .mpa Postage Payment Method is populated with P = Permit (4646).";
                    }

                    break;

                case "PBC-1118":
                // PBC-1118 and PDR-1131 share one rule. _tableNameType is interpolated into the
                // message, so the text names whichever table is being checked.
                case "PDR-1131":
                    if (_validationPassNum == 1)
                    {
                        _validationNumPasses = 2;
                        ValidFieldDataChoices = " ,A,B,C,D,E,F,G,H,I,J,K,L,M,N,O,P,Q,R,S,T";
                    }
                    else if (MDComplianceLevel == 4 && _validationPassNum == 2 && _FieldDataLengthTrimmed == 0 &&
                             !string.IsNullOrEmpty(_FieldCompValData.RefFld1) &&
                             StringHelpers.ContainedInSet("22,26,30,34",
                                 _FieldCompValData.RefFld1.Length.ToString()))
                    {
                        // The test turns RefFld1's length into a string and looks it up in
                        // "22,26,30,34". A 26-character RefFld1 gives "26" and matches, so a blank
                        // field is logged, while a 25-character RefFld1 gives "25" and is not. The
                        // IsNullOrEmpty test comes first so that Length is never read on a null
                        // RefFld1.
                        FieldErrorMsg = $".{_tableNameType} - IMpb Barcode Construct field must be populated when an IMpb is used in the .{_tableNameType} IM Barcode field (4638)";
                        ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.transactionErrorCode,
                            FieldErrorMsg);
                    }

                    break;

                case "SEG-1112":
                    if (_validationPassNum == 1)
                    {
                        _validationNumPasses = 2;
                        PrepareValidationCriteriaV1301(fieldCode);
                    }
                    else if (MDComplianceLevel == 4 && _validationPassNum == 2)
                    {
                        // Like the MPU-1125 case, pass 2 at level 4 only stores this message and
                        // makes no log call.
                        FieldErrorMsg =
                            "Update the .seg Logical/Physical Container Indicator to P = Physical Container when using Air Boxes (4644).";
                    }

                    break;

                case "SEG-1140":
                    if (_validationPassNum == 1)
                    {
                        _validationNumPasses = 2;
                        PrepareValidationCriteriaV1301(fieldCode);
                    }
                    else if (MDComplianceLevel == 4 && _validationPassNum == 2)
                    {
                        // Pass 2 at level 4 only assigns this text. No comparison across records
                        // is made in this method.
                        FieldErrorMsg =
                            "The .seg eDoc Sender CRID must be the same across all records within the .seg file (4648).";
                    }

                    break;

                case "SEG-1141":
                    if (_validationPassNum == 1)
                    {
                        _validationNumPasses = 2;
                        PrepareValidationCriteriaV1301(fieldCode);
                    }
                    else if (MDComplianceLevel == 4 && _validationPassNum == 2 &&
                             !StringHelpers.ContainedInSet("1,2,3", FieldDataText) &&
                             StringHelpers.ContainedInSet("2", _FieldCompValData.RefFld1))
                    {
                        // Logged only when RefFld1 is 2 and the field is outside 1, 2 and 3. For
                        // example, "4" with RefFld1 "2" is logged, while any value with RefFld1
                        // "3" passes.
                        FieldErrorMsg =
                            "Populate the .seg Container and Bundle Charge Method field with 1, 2, or 3 when the .seg Class Defining Preparation field is populated with 2 = Periodicals (4647).";
                        ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.transactionErrorCode,
                            FieldErrorMsg);
                    }

                    break;

                case "SEG-1183":
                    ValidFieldDataChoices = " ,M";
                    break;

                case "SFR-1019":
                    // Spans three passes: pass 1 uses the V1301 rules; pass 2 (level 4) raises the
                    // count to 3 and rejects AA; pass 3 (level 4) checks DP against the zone.
                    if (_validationPassNum == 1)
                    {
                        _validationNumPasses = 2;
                        PrepareValidationCriteriaV1301(fieldCode);
                    }
                    else if (MDComplianceLevel == 4)
                    {
                        if (_validationPassNum == 2)
                        {
                            _validationNumPasses = 3;
                            if (StringHelpers.ContainedInSet(FieldDataText, "AA"))
                            {
                                FieldErrorMsg = ".SFR - Service Type of AA = Live Animal Transportation Fee is not supported (4640)";
                                ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.transactionErrorCode,
                                    FieldErrorMsg);
                            }
                        }
                        else if (_validationPassNum == 3)
                        {
                            if (StringHelpers.ContainedInSet(FieldDataText, "DP") &&
                                !StringHelpers.ContainedInSet("5,6,7,8,9", _FieldCompValData.RefFld1))
                            {
                                // Unlike pass 2, this only stores the message, and no
                                // ValLogMessage call follows. RefFld1 carries the zone, so DP with
                                // zone "4" gets the message, while DP with zone "7" does not.
                                FieldErrorMsg =
                                    ".SFR - Service Type of DP = Day Old Poultry can only be used when the .CQT Zone is " +
                                    "populated with 5 = Zone 5, 6 = Zone 6, 7 = Zone 7, 8 = Zone 8, or 9 = Zone 9 (7222)";
                            }
                        }
                    }
                    break;

                case "CPT-1111":
                    // Pass 1 chooses the list without any compliance-level check. Passes 2 and 3
                    // add First-Class rate checks, but only at level 4.
                    if (_validationPassNum == 1)
                    {
                        _validationNumPasses = 2;
                        // RefFld1 values A through D share the choices 1–4. They are tested before
                        // the switch, so those letters never reach its default.
                        if (StringHelpers.ContainedInSet("A,B,C,D", _FieldCompValData.RefFld1))//Product Groups A-D
                        {
                            ValidFieldDataChoices = "1,2,3,4";
                        }
                        else
                        {
                            switch (_FieldCompValData.RefFld1)
                            {
                                case "1":
                                    ValidFieldDataChoices = "D,E,E1,E2,E4,E5,E6,G,J,K,M,N,R,S1,S2,S3,S4,S5,S6,S7,T";
                                    break;
                                case "2":
                                case "5":
                                    ValidFieldDataChoices = "C,D,E,G,H,I,M,N,R,S,W,Y,Z";
                                    break;
                                case "3":
                                    ValidFieldDataChoices = "D,E,G,I,M,N,R";
                                    break;
                                case "4":
                                    ValidFieldDataChoices = "B,D,E,F,G,I,L,M,P";
                                    break;
                                default:
                                    // Any RefFld1 not listed above, including blank, gets this
                                    // widest list of rate types.
                                    ValidFieldDataChoices =
                                        "A,B,C,D,E,E1,E2,E4,E5,E6,E7,E8,E9,F,G,H,I,J,K,L,M,N,O,P,R,S,S1,S2,S3,S4,S5,S6,S7,T,T1,T2,T3,T4,T5,W,X,Y,Z";
                                    break;
                            }
                        }
                    }
                    else if (MDComplianceLevel == 4)
                    {
                        if (_validationPassNum == 2)
                        {
                            // The count is raised to 3 only inside the level-4 branch, so at other
                            // compliance levels it stays at the 2 set on pass 1.
                            _validationNumPasses = 3;
                            // This set has spaces in it. Whether an entry such
                            // as "M" matches depends on how ContainedInSet splits and trims the
                            // list.
                            if (_FieldCompValData.RefFld2 == "1" &&
                                !StringHelpers.ContainedInSet(
                                    "R, M, Z, I, T, E, E1, E2, E7, E8, E9, J, O, K, E4, E5, E6, T1, T2, T3, T4, T5",
                                    FieldDataText))
                            {
                                FieldErrorMsg =
                                    ".CPT - Rate Type field must be R, M, Z, I, T, E, E1, E2, E7, E8, E9, J, O, K, E4, E5, E6, T1, T2, T3, T4, or T5 when the .CPT - Class field is " +
                                    _FieldCompValData.RefFld2 + " = First Class (3520)";
                                ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.transactionErrorCode,
                                    FieldErrorMsg);
                            }
                        }
                        else if (_validationPassNum == 3)
                        {
                            if (_FieldCompValData.RefFld3 == "N" && _FieldCompValData.RefFld2 == "1" &&
                                !StringHelpers.ContainedInSet(
                                    "E, E1, E2, E4, E5, E6, E7, E8, E9, J, O, K, T, T1, T2, T3, T4, T5", FieldDataText))
                            {
                                FieldErrorMsg =
                                    ".CPT - Rate Type must be E, E1, E2, E4, E5, E6, E7, E8, E9, J, O, K, T, T1, T2, T3, T4, or T5 when .CPT - Class is 1 = First Class and .HDR Presentation Category is N = Single Piece (4634)";
                                ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.transactionErrorCode,
                                    FieldErrorMsg);
                            }
                        }
                    }
                    break;

                case "MPU-1112":
                    if (_validationPassNum == 1)
                    {
                        _validationNumPasses = 2;
                        PrepareValidationCriteriaV1301(fieldCode);
                    }
                    else if (MDComplianceLevel == 4)
                    {
                        if (_validationPassNum == 2)
                        {
                            _validationNumPasses = 3;
                            // Only RefFld2 "4" restricts the rate type on this pass. Other classes
                            // are not checked until pass 3.
                            if (_FieldCompValData.RefFld2 == "4" &&
                                !StringHelpers.ContainedInSet("B,P,L,F,S1,S2,S3,S4,S5,S6,S7,D", FieldDataText))
                            {
                                FieldErrorMsg =
                                    ".MPU - Rate Type field must be B, P, L, F, S1, S2, S3, S4, S5, S6, S7, or D when the .MPU - Class field is 4 = Pkg Services (0863)";
                                ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.transactionErrorCode,
                                    FieldErrorMsg);
                            }
                        }
                        else if (_validationPassNum == 3)
                        {
                            // This list includes G, which the CPT-1111 pass-3 list lacks. So with
                            // RefFld2 "1" and RefFld3 "N", rate type G passes here even though
                            // CPT-1111 would log it.
                            if (_FieldCompValData.RefFld2 == "1" && _FieldCompValData.RefFld3 == "N" &&
                                !StringHelpers.ContainedInSet(
                                    "T,E,E1,E2,E4,E5,E6,E7,E8,E9,G,J,O,K,T1,T2,T3,T4,T5", FieldDataText))
                            {
                                FieldErrorMsg =
                                    ".MPU - Rate Type must be T, E, E1, E2, E4, E5, E6, E7, E8, E9, G, J, O, K, T1, T2, T3, T4 or T5 when .MPU - Class is 1 = First Class and .HDR - Presentation Category is N = Single Piece (4611)";
                                ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.transactionErrorCode,
                                    FieldErrorMsg);
                            }
                        }
                    }
                    break;

                case "PBC-1122":
                case "PDR-1122":
                    // The whole case is gated on compliance level 4, including raising the pass
                    // count. At any other level it sets nothing, and it does not fall back to
                    // V1301.
                    if (MDComplianceLevel == 4)
                    {
                        if (_validationPassNum == 1)
                        {
                            _validationNumPasses = 2;
                            // The Length tests run before the set lookups. With RefFld1 "M",
                            // RefFld2 "B" and a 30-character trimmed value, 30 < 31 and the error
                            // is logged, while a 31-character value passes. Values longer than 31
                            // are not flagged here.
                            if (_FieldCompValData.RefFld1.Length > 0 &&
                                StringHelpers.ContainedInSet("F,M", _FieldCompValData.RefFld1) &&
                                _FieldCompValData.RefFld2.Length > 0 &&
                                StringHelpers.ContainedInSet("B,F", _FieldCompValData.RefFld2) &&
                                _FieldDataLengthTrimmed < 31)
                            {
                                FieldErrorMsg = "must be 31 characters when CQT Service Level Indicator is " +
                                                _FieldCompValData.RefFld2 + " (0561)";
                                ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.invalidValue,
                                    FieldErrorMsg);
                            }
                        }
                        else if (_validationPassNum == 2)
                        {
                            // When RefFld3 is populated, this field's own trimmed length must be
                            // 22, 26, 30 or 34, compared as a string. For example, 30 passes and
                            // 28 is logged.
                            if (!string.IsNullOrEmpty(_FieldCompValData.RefFld3) &&
                                !StringHelpers.ContainedInSet("22,26,30,34", _FieldDataLengthTrimmed.ToString()))
                            {
                                FieldErrorMsg = $".{_tableNameType} - IM Barcode field must be populated with a valid IMpb when " +
                                                $"the .{_tableNameType} IMpb Barcode Construct field is populated (4639)";
                                ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.transactionErrorCode,
                                    FieldErrorMsg);
                            }
                        }
                    }
                    break;

                case "HDR-1154":
                    // Runs over up to four passes. Passes 1 and 2 both go to V1301 with the
                    // current pass number, and pass 2 raises the count to 3 at any compliance
                    // level. Passes 3 and 4 run only at level 4: pass 3 checks against the CPT
                    // values, pass 4 against the MPU values.
                    if (_validationPassNum == 1)
                    {
                        _validationNumPasses = 2;
                        PrepareValidationCriteriaV1301(fieldCode);
                    }
                    else if (_validationPassNum == 2)
                    {
                        _validationNumPasses = 3;
                        PrepareValidationCriteriaV1301(fieldCode);
                    }
                    else if (MDComplianceLevel == 4)
                    {
                        if (_validationPassNum == 3)
                        {
                            _validationNumPasses = 4;
                            // Contains("1") is a substring test, so any RefFld2 text holding the
                            // character 1 qualifies. CsvListContainsOneOfTheseValues receives
                            // RefFld3 and the First-Class rate-type list named in the message.
                            if (FieldDataText != "N" && _FieldCompValData.RefFld2.Contains("1") &&
                                CsvListContainsOneOfTheseValues(_FieldCompValData.RefFld3,
                                    "E,E1,E2,E4,E5,E6,E7,E8,E9,J,O,K,T,T1,T2,T3,T4,T5"))
                            {
                                FieldErrorMsg = ".HDR Presentation Category field must be N = Single Piece when .CPT - Class field is " +
                                            _FieldCompValData.RefFld2 +
                                            " = First Class and .CPT - Rate Type field is E, E1, E2, E4, E5, E6, E7, E8, E9, J, O, K, T, T1, T2, T3, T4, or T5 (4613)";
                                ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.transactionErrorCode,
                                    FieldErrorMsg);
                            }
                        }
                        else if (_validationPassNum == 4)
                        {
                            // Same test as pass 3, but on RefFld4 and RefFld5, which the message
                            // describes as the MPU class and rate type.
                            if (FieldDataText != "N" && _FieldCompValData.RefFld4.Contains("1") &&
                                CsvListContainsOneOfTheseValues(_FieldCompValData.RefFld5,
                                    "E,E1,E2,E4,E5,E6,E7,E8,E9,J,O,K,T,T1,T2,T3,T4,T5"))
                            {
                                FieldErrorMsg = ".HDR Presentation Category field must be N = Single Piece when .MPU - Class field is " +
                                            _FieldCompValData.RefFld4 +
                                            " = First Class and .MPU - Rate Type field is E, E1, E2, E4, E5, E6, E7, E8, E9, J, O, K, T, T1, T2, T3, T4, or T5 (4612)";
                                ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.transactionErrorCode,
                                    FieldErrorMsg);
                            }
                        }
                    }
                    break;

                case "MPA-1111":
                    if (_validationPassNum == 1)
                    {
                        _validationNumPasses = 2;
                        PrepareValidationCriteriaV1301(fieldCode);
                    }
                    else if (_validationPassNum == 2)
                    {
                        if (MDComplianceLevel == 4)
                        {
                            // Logged only when all four conditions hold: the method is not G or P,
                            // RefFld2 contains 1, RefFld4 is N, and RefFld3 shares a value with
                            // CD, FL, LT and PF. Pass 2 does not raise the count further.
                            if (!StringHelpers.ContainedInSet("G,P", FieldDataText) &&
                                _FieldCompValData.RefFld2.Contains("1") &&
                                _FieldCompValData.RefFld4 == "N" &&
                                CsvListContainsOneOfTheseValues(_FieldCompValData.RefFld3, "CD,FL,LT,PF"))
                            {
                                FieldErrorMsg = ".MPA - Postage Payment Method must contain G or P when .MPU - Class is 1 = First Class, .MPU - Processing Category is FL, LT, PF, and .HDR - Presentation Category is N = Single Piece (4559)";
                                ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.transactionErrorCode,
                                    FieldErrorMsg);
                            }
                        }
                    }
                    break;

                default:
                    // Codes not overridden for 14-1 use the V1301 rules unchanged.
                    PrepareValidationCriteriaV1301(fieldCode);
                    break;
            }
        }

        /// <summary>
        /// Version 14-2 rules: overrides CCR-1002, CSM-1106 and CSM-1184, and hands every other
        /// code to PrepareValidationCriteriaV1401.
        /// </summary>
        protected void PrepareValidationCriteriaV1402(string fieldCode)
        {
            switch (fieldCode)
            {
                case "CCR-1002":
                    ValidFieldDataChoices =
                        "AD,CB,CO,CP,CT,DC,EM,GS,HM,IV,ME,MI,MT,NF,NP,OS,PI,PM,PP,PS,RE,RR,RT,SB,SS,VP,VV";
                    break;

                case "CSM-1106":
                    ValidFieldDataChoices = "A,B,C,D,E,H,J,K,L,N,O,OT,Q,R,S,T,W,Y";
                    break;

                case "CSM-1184":
                    if (MDComplianceLevel == 4)
                    {
                        // From this version on, CSM-1184 is split over two passes: the required
                        // check runs on pass 1 and the date cutoff on pass 2, instead of both in
                        // one call as in V1401.
                        if (_validationPassNum == 1)
                        {
                            _validationNumPasses = 2;
                            if (_FieldDataLengthTrimmed == 0 && StringHelpers.ContainedInSet("R,T", _FieldCompValData.RefFld1))
                            {
                                _FieldCompValData.ErrorMask |= 0x001;
                                ValLogMessageIfError(MDImportErrorNumbers.RequiredField,
                                    _RequiredFieldMessage + " when CSM Container Status field is populated with R or T");
                            }
                        }
                        else if (_validationPassNum == 2)
                        {
                            if (_FieldDataLengthTrimmed == 8)
                            {
                                DateTime dt1 = DateParse(FieldDataText);
                                DateTime dtAuthLimit = new DateTime(2014, 9, 7);
                                // Same strict comparison as in V1401, but with this version's own
                                // cutoff. Because this case handles CSM-1184 itself, the V1401
                                // cutoff never runs for this version.
                                if (dt1 < dtAuthLimit)
                                    ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.transactionErrorCode,
                                        "Mail.dat version 14-2 may not be submitted with a Postage Statement Mailing Date before September 7, 2014 (4352).");
                            }
                        }
                    }

                    break;

                default:
                    // Every other code, including the multi-pass cases, keeps its V1401 behaviour.
                    PrepareValidationCriteriaV1401(fieldCode);
                    break;
            }
        }

        /// <summary>
        /// Determine validation criteria input data values that are version-specific.
        /// </summary>
        protected void PrepareValidationCriteriaV1501(string fieldCode)
        {
            switch (fieldCode)
            {
                case "MPU-1133":
                    // Only the two codes below change in this version. CSM-1184 is not overridden
                    // here, so this method gives it the V1402 two-pass handling.
                    ValidFieldDataChoices = "B,F";
                    break;
                case "PQT-1102":
                    ValidFieldDataChoices = "A,B,C,D,F,H,I,K,L,M,O,R,S,T,U,V,W,X,9";
                    break;
                default:
                    PrepareValidationCriteriaV1402(fieldCode);
                    break;
            }
        }

        /// <summary>
        /// Determine validation criteria input data values that are version-specific.
        /// </summary>
        protected void PrepareValidationCriteriaV1701(string fieldCode)
        {
            switch (fieldCode)
            {
                // Repeats the two-pass CSM-1184 pattern with this version's own cutoff, ahead of
                // the RMR codes added here.
                case "CSM-1184":
                    if (MDComplianceLevel == 4)
                    {
                        if (_validationPassNum == 1)
                        {
                            _validationNumPasses = 2;
                            if (_FieldDataLengthTrimmed == 0 && StringHelpers.ContainedInSet("R,T", _FieldCompValData.RefFld1))
                            {
                                _FieldCompValData.ErrorMask |= 0x001;
                                ValLogMessageIfError(MDImportErrorNumbers.RequiredField,
                                    _RequiredFieldMessage + " when CSM Container Status field is populated with R or T");
                            }
                        }
                        else if (_validationPassNum == 2)
                        {
                            if (_FieldDataLengthTrimmed == 8)
                            {
                                DateTime dt1 = DateParse(FieldDataText);
                                DateTime dtAuthLimit = new DateTime(2017, 1, 22);
                                if (dt1 < dtAuthLimit)
                                    ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.transactionErrorCode,
                                        "Mail.dat version 17-1 may not be submitted with a Postage Statement Mailing Date before January 22, 2017 (4352).");
                            }
                        }
                    }

                    break;
                case "RMR-1003":
                    ValidFieldDataChoices = "B,C,P";
                    break;
                case "RMR-1004":
                    ValidFieldDataChoices = "A,B,C,D,O";
                    break;
                case "RMR-1005":
                    // Uses IsNullOrWhiteSpace rather than the trimmed length, so null, empty and
                    // all-space values all count as blank. The error applies for every RefFld1
                    // other than exactly "O", including a blank RefFld1.
                    if (MDComplianceLevel == 4 && String.IsNullOrWhiteSpace(FieldDataText) && _FieldCompValData.RefFld1 != "O")
                    {
                        _FieldCompValData.ErrorMask |= 0x001;
                        ValLogMessageIfError(MDImportErrorNumbers.RequiredField,
                            _RequiredFieldMessage + " when RMR ContentType field is populated with A thru D");
                    }
                    break;
                case "RMR-1008":
                    ValidFieldDataChoices = "A,B,C,D,E,F,G,H,I,J,K,L,M,N,O,P,Q,R,S,T,U,V,W,X,Y,Z";
                    break;
                default:
                    PrepareValidationCriteriaV1501(fieldCode);
                    break;
            }
        }

        /// <summary>
        /// Determine validation criteria input data values that are version-specific.
        /// </summary>
        protected void PrepareValidationCriteriaV1702(string fieldCode)
        {
            switch (fieldCode)
            {
                // Same two-pass CSM-1184 pattern as V1701, with a later cutoff. RMB-1004 shares
                // the RMR-1004 list.
                case "CSM-1184":
                    if (MDComplianceLevel == 4)
                    {
                        if (_validationPassNum == 1)
                        {
                            _validationNumPasses = 2;
                            if (_FieldDataLengthTrimmed == 0 && StringHelpers.ContainedInSet("R,T", _FieldCompValData.RefFld1))
                            {
                                _FieldCompValData.ErrorMask |= 0x001;
                                ValLogMessageIfError(MDImportErrorNumbers.RequiredField,
                                    _RequiredFieldMessage + " when CSM Container Status field is populated with R or T");
                            }
                        }
                        else if (_validationPassNum == 2)
                        {
                            if (_FieldDataLengthTrimmed == 8)
                            {
                                DateTime dt1 = DateParse(FieldDataText);
                                DateTime dtAuthLimit = new DateTime(2017, 6, 22);
                                if (dt1 < dtAuthLimit)
                                    ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.transactionErrorCode,
                                        "Mail.dat version 17-2 may not be submitted with a Postage Statement Mailing Date before June 22, 2017 (4352).");
                            }
                        }
                    }

                    break;
                case "RMB-1004":
                case "RMR-1004":
                    ValidFieldDataChoices = "A,B,C,D,O";
                    break;
                default:
                    PrepareValidationCriteriaV1701(fieldCode);
                    break;
            }
        }
        /// <summary>
        /// Adds no rules of its own and passes every code to V1702, so its results are identical to
        /// V1702's.
        /// </summary>
        protected void PrepareValidationCriteriaV1801(string fieldCode)
        {
            PrepareValidationCriteriaV1702(fieldCode);
        }

        protected void PrepareValidationCriteriaV1901(string fieldCode)
        {
            switch (fieldCode)
            {
                // Newest link in the chain: codes other than the three listed go through V1801 and
                // on down to V1301.
                case "MPU-1115":
                    // RefFld1 picks the list as shown in the inline labels. Any other value, blank
                    // or 4 included, gets the default list, the only one with 1, 2 and P.
                    switch (_FieldCompValData.RefFld1)
                    {
                        case "1": // First Class
                            ValidFieldDataChoices = "D,N,R,O,Q,S,T";
                            break;
                        case "2": // Periodicals
                        case "5": // BPM
                            ValidFieldDataChoices = "D,N,T";
                            break;
                        case "3": // Standard
                            ValidFieldDataChoices = "D,N,R,Q,S,T";
                            break;
                        default:
                            ValidFieldDataChoices = "1,2,D,N,O,P,Q,R,S,T";
                            break;
                    }
                    break;
                case "RMS-1005":
                    ValidFieldDataChoices = "C,I";
                    break;
                case "TDR-1111":
                    ValidFieldDataChoices = "F,D,O,P,Q,R,S,T,U";
                    break;
                default:
                    // All other codes resolve through V1801, which is the same as V1702.
                    PrepareValidationCriteriaV1801(fieldCode);
                    break;
            }
        }

    }
}
