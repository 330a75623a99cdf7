/*
 * Sets up validation criteria for one field code at a time. Most cases write a comma list of
 * allowed values into ValidFieldDataChoices. Some set the required option instead, or check
 * FieldDataText directly and log errors through ValLogMessage. The choices often depend on related
 * values in _FieldCompValData.RefFld1 to RefFld4, which must be filled in before the call.
 * CPT-1111 runs across several passes: it reads _validationPassNum and raises _validationNumPasses
 * for later passes. Any field code not listed here is handed to PrepareValidationCriteriaV1901.
 */
using System;

using Newtonsoft.Json;
using NLog;

using daltebex.CommonX;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Misc;

namespace daltebex.DABOEF
{
    internal partial class MailDatComplianceValidationBase
    {
        /// <summary>
        /// Returns nothing; its results are left in shared members: ValidFieldDataChoices,
        /// FieldErrorMsg, _FieldCompValData.RequiredOption and _validationNumPasses.
        /// </summary>
        protected void PrepareValidationCriteriaV2101(string fieldCode)
        {
            // Most cases only set ValidFieldDataChoices, while CPT-1111 on later passes and
            // MPU-1112 compare FieldDataText themselves and log any error here.
            switch (fieldCode)
            {
                // Both this field and SEG-1187 accept only the single letters Y or N.
                case "SFB-1005":
                    ValidFieldDataChoices = "Y,N"; break;
                case "SEG-1187":
                    ValidFieldDataChoices = "Y,N";
                    break;
                // No value list is set for this field; its required option is chosen from RefFld1,
                // so "Y" gives AlwaysScanning and any other value gives Never.
                case "SEG-1186":
                    if (_FieldCompValData.RefFld1 == "Y")
                        _FieldCompValData.RequiredOption = ValidationCheckProperty.ReqOption.AlwaysScanning;
                    else
                        _FieldCompValData.RequiredOption = ValidationCheckProperty.ReqOption.Never;
                    break;
                case "SFR-1019":
                    ValidFieldDataChoices = "B,B2,B3,C,CA,CD,C2,D,DP,E,E2,EB,F,F2,H,HM,HZ,J,J2,K,L,L1,L2,L3,L4,M,NP,PP,PR,SC,U,V,X,Y,Z1,Z2";
                    break;
                // The two field codes share one list by falling through to the same assignment.
                case "RMR-1004":
                case "RMB-1004":
                    ValidFieldDataChoices = "A,B,C,D,O,N";
                    break;
                // Only the single value C is accepted for this field.
                case "RMS-1005":
                    ValidFieldDataChoices = "C";
                    break;
                // The list is built in three steps: a base list chosen by RefFld1, an extra group
                // appended when RefFld1 is 1 to 6, and a shorter replacement for some cases when
                // RefFld4 is F. ",A2,C2" is added last on every path.
                case "CQT-1008":
                    // Example: RefFld1 "3" gives the base list
                    // "A,A1,B,B1,C,C1,D,D1,E,F,H,J,L,L6,L7,L8,N,O,S".
                    switch (_FieldCompValData.RefFld1)
                    {
                        case "1":
                            ValidFieldDataChoices = "E,H,L1,L2,L3,L4,N,O,S,SD,TE,TK,TQ,TR";
                            break;
                        case "2":
                        case "5":
                        case "6":
                            ValidFieldDataChoices = "A,B,D,E,FB,FF,H,K,L,L6,N,S";
                            break;
                        case "3":
                            ValidFieldDataChoices = "A,A1,B,B1,C,C1,D,D1,E,F,H,J,L,L6,L7,L8,N,O,S";
                            break;
                        case "4":
                            ValidFieldDataChoices = "D,N,R,S,T,TE,TK,TQ,TR,U,V,W,Z1,Z2";
                            break;
                        case "A":
                            ValidFieldDataChoices = "1,2,3,4,5,7,8,9,0";
                            break;
                        // Any RefFld1 not matched above, such as "7" or null, gets this combined
                        // list.
                        default:
                            ValidFieldDataChoices = "A,B,C,D,E,F,G,H,I,J,K,L,L6,L7,L8,M,N,O,R,S,SD,T,TE,TK,TQ,TR,U,V,W,X,Y,Z1,Z2";
                            break;
                    }
                    // This append runs only for RefFld1 1 to 6, so "A" and the default path keep
                    // their base list. For RefFld1 "2" the result starts
                    // "A,B,D,E,FB,FF,H,K,L,L6,N,S,DF,FC,...".
                    if (StringHelpers.ContainedInSet("1,2,3,4,5,6", _FieldCompValData.RefFld1))
                        ValidFieldDataChoices += ",DF,FC,FF,FN,FS,G,K,L1,L2,L3,L4,L5,L6,L7,L8,N5,N6,NG,NK,PO,P5,P6,P7,P8,PE,PG,PI,PK,PM,PQ,PR,R1,R2";
                    // When RefFld4 is F, matching cases replace the whole list built above with a
                    // shorter one and set FieldErrorMsg to text naming the class and shape.
                    // Combinations that match nothing keep the earlier list.
                    if (_FieldCompValData.RefFld4 == "F")
                    {
                        switch (_FieldCompValData.RefFld1)
                        {
                            // Example: RefFld2 "FL" gives " for First-Class Flats (3804)", which
                            // is later extended with the service level text, and the choices
                            // "E,H,L1,L2,L3,L4" before ",A2,C2" is added.
                            case "1":
                                if (StringHelpers.ContainedInSet("LT,FL,CD", _FieldCompValData.RefFld2))
                                {
                                    // The nested conditional maps LT to Letters and FL to Flats;
                                    // CD, the only other value that passes the set check, gives
                                    // Cards.
                                    FieldErrorMsg = string.Format(" for First-Class {0}", _FieldCompValData.RefFld2 == "LT" ? "Letters" : _FieldCompValData.RefFld2 == "FL" ? "Flats" : "Cards");
                                    FieldErrorMsg += " (3804)";
                                    ValidFieldDataChoices = "E,H,L1,L2,L3,L4";
                                }
                                break;
                            // In-county (RefFld3 "I") letters and flats both get a list.
                            // Out-of-county gets one only for letters, so out-of-county flats keep
                            // the earlier list.
                            case "2":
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
                                else if (StringHelpers.ContainedInSet("LT", _FieldCompValData.RefFld2))
                                {
                                    FieldErrorMsg = " for Periodicals out-county Letters (3809)";
                                    ValidFieldDataChoices = "A,B,D,E,H,O,L1,L2,L3,L4,FB";
                                }
                                break;
                            // Standard Mail letters and flats each get their own list; any other
                            // RefFld2 keeps the list built above.
                            case "3":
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
                            // Only flats get a shorter list here; RefFld1 "5", "6", "A" and others
                            // fall to the empty default and keep the list built above.
                            case "4":
                                if (StringHelpers.ContainedInSet("FL", _FieldCompValData.RefFld2))
                                {
                                    FieldErrorMsg = " for Package Services Flats (3810)";
                                    ValidFieldDataChoices = "E,H,L3,L4,A,B,D,N,O";
                                }
                                break;
                            default:
                                break;
                        }
                        // The suffix is added whenever FieldErrorMsg is non-empty at this point,
                        // so text it held on entry also gets it. FieldErrorMsg must be non-null
                        // here or Length throws.
                        if (FieldErrorMsg.Length > 0)
                            FieldErrorMsg += " when CQT Service Level Indicator is F";
                    }
                    // Appended after every branch, including the RefFld4 F replacements, so A2 and
                    // C2 are always in the list for this field.
                    ValidFieldDataChoices += ",A2,C2";
                    break;
                // Runs in up to three passes. Pass 1 sets a choice list from RefFld1. At MD4DDU
                // compliance, pass 2 checks FieldDataText against RefFld2, and pass 3 adds a check
                // that also uses RefFld3.
                case "CPT-1111":
                    // Pass 1 is the only pass that sets ValidFieldDataChoices for this field.
                    if (_validationPassNum == 1)
                    {
                        // Raises the pass count to 2 so that a pass with _validationPassNum 2 can
                        // reach the MD4DDU checks below. Outside MD4DDU that pass does nothing and
                        // the count stays 2.
                        _validationNumPasses = 2;
                        // Classes A to D take the digit codes 1 to 4; for example, RefFld1 "B"
                        // allows only "1,2,3,4".
                        if (StringHelpers.ContainedInSet("A,B,C,D", _FieldCompValData.RefFld1))
                            ValidFieldDataChoices = "1,2,3,4";
                        else
                            switch (_FieldCompValData.RefFld1)
                            {
                                case "1":
                                    ValidFieldDataChoices = "R,E,E1,E2,E6,E5,E7,G,J,K,M,O,T,T1,T2,T3,T4,T5";
                                    break;
                                case "2":
                                case "5":
                                    ValidFieldDataChoices = "C,H,I,M,N,R,S,W,Y,Z";
                                    break;
                                case "3":
                                    ValidFieldDataChoices = "I,M,N,R";
                                    break;
                                case "4":
                                    ValidFieldDataChoices = "B,D,F,M,L,P,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0";
                                    break;
                                // Any other RefFld1, such as "7" or null, gets the combined rate
                                // type list of all classes.
                                default:
                                    ValidFieldDataChoices = "A,B,C,D,E,E1,E2,E5,E6,E7,F,H,I,J,K,L,M,N,P,R,S,T,T1,T2,T3,T4,T5,O,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0,W,X,Y,Z";
                                    break;
                            }
                    }
                    else if (MDComplianceLevel == (int)MDImportComplianceLevels.MD4DDU)
                    {
                        // This is an else-if chain keyed on RefFld2, so at most one message is
                        // logged. Only a class other than 1 to 5 and A to D is checked against
                        // the combined list.
                        if (_validationPassNum == 2)
                        {
                            // Requests a third pass for the RefFld3 check below.
                            _validationNumPasses = 3;
                            // Pass 2 tests RefFld2, while pass 1 was keyed on RefFld1. Example:
                            // RefFld2 "3" with FieldDataText "E" fails the "I,M,N,R" test and logs
                            // the Standard Mail message.
                            if (_FieldCompValData.RefFld2 == "1" && !StringHelpers.ContainedInSet("R,E,E1,E2,E6,E5,E7,G,J,K,M,O,T,T1,T2,T3,T4,T5", FieldDataText))
                            {
                                FieldErrorMsg = ".CPT - Rate Type field must be R,E,E1,E2,E6,E5,E7,G,J,K,M,O,T,T1,T2,T3,T4 or T5 when the .CPT - Class field is " + _FieldCompValData.RefFld2 + " = First Class (3520)";
                                ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.CustomCheck, FieldErrorMsg);
                            }
                            else if (_FieldCompValData.RefFld2 == "2" && !StringHelpers.ContainedInSet("C,H,I,M,N,R,S,W,Y,Z", FieldDataText))
                            {
                                FieldErrorMsg = ".CPT - Rate Type field must be C,H,I,M,N,R,S,W,Y or Z when the .CPT - Class field is 2 = Periodicals";
                                ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.CustomCheck, FieldErrorMsg);
                            }
                            else if (_FieldCompValData.RefFld2 == "5" && !StringHelpers.ContainedInSet("C,H,I,M,N,R,S,W,Y,Z", FieldDataText))
                            {
                                FieldErrorMsg = ".CPT - Rate Type field must be C,H,I,M,N,R,S,W,Y or Z when the .CPT - Class field is 5 = Periodicals Pending";
                                ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.CustomCheck, FieldErrorMsg);
                            }
                            else if (_FieldCompValData.RefFld2 == "3" && !StringHelpers.ContainedInSet("I,M,N,R", FieldDataText))
                            {
                                FieldErrorMsg = ".CPT - Rate Type field must be I,M,N or R when the .CPT - Class field is 3 = Standard Mail";
                                ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.CustomCheck, FieldErrorMsg);
                            }
                            else if (_FieldCompValData.RefFld2 == "4" && !StringHelpers.ContainedInSet("B,D,F,M,L,P,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0", FieldDataText))
                            {
                                FieldErrorMsg = ".CPT - Rate Type field must be B,D,F,M,L,P,D1,D2,D3,D4,D5,D6,D7,D8,D9 or D0 when the .CPT - Class field is 4 = Package Services";
                                ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.CustomCheck, FieldErrorMsg);
                            }
                            else if (!StringHelpers.ContainedInSet("A,B,C,D,1,2,3,4,5", _FieldCompValData.RefFld2) && !StringHelpers.ContainedInSet("A,B,C,D,E,E1,E2,E5,E6,E7,F,H,I,J,K,L,M,N,P,R,S,T,T1,T2,T3,T4,T5,O,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0,W,X,Y,Z", FieldDataText))
                            {
                                FieldErrorMsg = ".CPT - Rate Type field must be A,B,C,D,E,E1,E2,E5,E6,E7,F,H,I,J,K,L,M,N,P,R,S,T,T1,T2,T3,T4,T5,O,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0,W,X,Y or Z when the .CPT - Class field is " + _FieldCompValData.RefFld2;
                                ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.CustomCheck, FieldErrorMsg);
                            }
                        }
                        else if (_validationPassNum == 3)
                        {
                            // Only First-Class with RefFld3 "N" is checked again. FieldDataText
                            // "A" with RefFld2 "1" and RefFld3 "N" logs this message; any other
                            // RefFld3 logs nothing on this pass.
                            if (_FieldCompValData.RefFld3 == "N" && _FieldCompValData.RefFld2 == "1" && !StringHelpers.ContainedInSet("R,E,E1,E2,E6,E5,E7,G,J,K,M,O,T,T1,T2,T3,T4,T5", FieldDataText))
                            {
                                FieldErrorMsg = ".CPT - Rate Type must be R,E,E1,E2,E6,E5,E7,G,J,K,M,O,T,T1,T2,T3,T4 or T5 when .CPT - Class is 1 = First Class and .HDR Presentation Category is N = Single Piece (4634)";
                                ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.CustomCheck, FieldErrorMsg);
                            }
                        }
                    }
                    break;
                // Unlike CPT-1111, this check runs in a single pass with no pass counter, sets no
                // choice list, and does nothing below MD4DDU.
                case "MPU-1112":
                    if (MDComplianceLevel == (int)MDImportComplianceLevels.MD4DDU)
                    {
                        // Classes A to D are tested first. For example, RefFld2 "C" with
                        // FieldDataText "R" logs the 1-to-4 message, and no later branch runs.
                        if (StringHelpers.ContainedInSet("A,B,C,D", _FieldCompValData.RefFld2) && !StringHelpers.ContainedInSet("1,2,3,4", FieldDataText))
                        {
                            FieldErrorMsg = ".MPU - Rate Type field must be 1,2,3 or 4 when the .MPU - Class field is " + _FieldCompValData.RefFld2;
                            ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.CustomCheck, FieldErrorMsg);
                        }
                        else if (_FieldCompValData.RefFld2 == "1" && !StringHelpers.ContainedInSet("R,E,E1,E2,E6,E5,E7,G,J,K,O,T,T1,T2,T3,T4,T5", FieldDataText))
                        {
                            FieldErrorMsg = ".MPU - Rate Type field must be R,E,E1,E2,E6,E5,E7,G,J,K,O,T,T1,T2,T3,T4 or T5 when the .MPU - Class field is " + _FieldCompValData.RefFld2 + " = First Class (3520)";
                            ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.CustomCheck, FieldErrorMsg);
                        }
                        else if (_FieldCompValData.RefFld2 == "2" && !StringHelpers.ContainedInSet("C,N,R,S,W,Y", FieldDataText))
                        {
                            FieldErrorMsg = ".MPU - Rate Type field must be C,N,R,S,W or Y when the .MPU - Class field is 2 = Periodicals";
                            ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.CustomCheck, FieldErrorMsg);
                        }
                        else if (_FieldCompValData.RefFld2 == "5" && !StringHelpers.ContainedInSet("C,N,R,S,W,Y", FieldDataText))
                        {
                            FieldErrorMsg = ".MPU - Rate Type field must be C,N,R,S,W or Y when the .MPU - Class field is 5 = Periodicals Pending";
                            ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.CustomCheck, FieldErrorMsg);
                        }
                        else if (_FieldCompValData.RefFld2 == "3" && !StringHelpers.ContainedInSet("N,R", FieldDataText))
                        {
                            FieldErrorMsg = ".MPU - Rate Type field must be N or R when the .MPU - Class field is 3 = Standard Mail";
                            ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.CustomCheck, FieldErrorMsg);
                        }
                        else if (_FieldCompValData.RefFld2 == "4" && !StringHelpers.ContainedInSet("B,D,F,L,P,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0", FieldDataText))
                        {
                            FieldErrorMsg = ".MPU - Rate Type field must be B,D,F,L,P,D1,D2,D3,D4,D5,D6,D7,D8,D9 or D0 when the .MPU - Class field is 4 = Package Services";
                            ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.CustomCheck, FieldErrorMsg);
                        }
                        else if (!StringHelpers.ContainedInSet("A,B,C,D,1,2,3,4,5", _FieldCompValData.RefFld2) && !StringHelpers.ContainedInSet("A,B,C,D,E,E1,E2,E5,E6,E7,F,J,K,L,N,P,R,S,T,T1,T2,T3,T4,T5,O,W,X,Y,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0", FieldDataText))
                        {
                            FieldErrorMsg = ".MPU - Rate Type field must be A,B,C,D,E,E1,E2,E5,E6,E7,F,J,K,L,N,P,R,S,T,T1,T2,T3,T4,T5,O,W,X,Y,D1,D2,D3,D4,D5,D6,D7,D8,D9 or D0 when the .MPU - Class field is " + _FieldCompValData.RefFld2;
                            ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.CustomCheck, FieldErrorMsg);
                        }
                    }
                    break;
                // Choices depend on RefFld1. "4", "A" to "D" and any unmatched value use the
                // default list, which adds the digits 1 and 2.
                case "MPU-1115":
                    switch (_FieldCompValData.RefFld1)
                    {
                        case "1":
                            ValidFieldDataChoices = "D,N,R,O,Q,S,T";
                            break;
                        case "2":
                        case "5":
                            ValidFieldDataChoices = "D,N,T";
                            break;
                        case "3":
                            ValidFieldDataChoices = "D,N,R,Q,S,T";
                            break;
                        default:
                            ValidFieldDataChoices = "1,2,D,N,O,Q,R,S,T";
                            break;
                    }
                    break;
                case "MPU-1135":
                    // The first entry is a single space, so a value of one space is in the list
                    // along with A to T.
                    ValidFieldDataChoices = " ,A,B,C,D,E,F,G,H,I,J,K,L,M,N,O,P,Q,R,S,T";
                    break;
                // Any code not handled above is passed to PrepareValidationCriteriaV1901 with the
                // same field code, so a code handled here never reaches it.
                default:
                    PrepareValidationCriteriaV1901(fieldCode);
                    break;
            }
        }
    }
}
