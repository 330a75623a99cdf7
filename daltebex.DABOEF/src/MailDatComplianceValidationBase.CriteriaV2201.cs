/*
 * Sets the compliance rules for each Mail.dat field code handled here, and delegates every other
 * code to PrepareValidationCriteriaV2101. A case may set the comma-separated list of allowed
 * values in ValidFieldDataChoices, or set RequiredOption, ErrorMask and the data type on
 * _FieldCompValData. Some cases instead log a checklist message straight away through
 * ValLogMessage. Reference values come from RefFld1 to RefFld4, the value under test from
 * FieldDataText, and the compliance level from MDComplianceLevel. CPT-1111 runs over several
 * passes: each pass raises _validationNumPasses so the caller comes back with a higher
 * _validationPassNum.
 */
using System;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Misc;
using daltebex.Shasta.Framework;

namespace daltebex.DABOEF
{
    internal partial class MailDatComplianceValidationBase
    {

        /// <summary>
        /// Called with one field code at a time. It changes only shared members, not a return
        /// value, so callers must read ValidFieldDataChoices, FieldErrorMsg and _FieldCompValData
        /// after it returns. The reference fields are expected to be loaded for the current record
        /// before the call.
        /// </summary>
        protected void PrepareValidationCriteriaV2201(string fieldCode)
        {
            switch (fieldCode)
            {
                // Listing default first does not change matching in C#. Any code without its own
                // case below goes to the V2101 rules instead of these.
                default:
                    PrepareValidationCriteriaV2101(fieldCode);
                    break;
                case "HDR-1162":
                    // Only the required option changes for HDR-1162. No value list is set here.
                    _FieldCompValData.RequiredOption = ComplianceRequiredType.None;
                    break;
                case "CCR-1002":
                    // Each list assignment replaces the whole string for this call, so only the
                    // last assignment in a case counts.
                    ValidFieldDataChoices = "1X,AD,CB,CO,CP,CR,CT,DC,EM,GS,HM,IV,ME,MT,NF,NP,OS,PI,PM,PP,PS,RE,RG,RR,RT,SB,SS,VP,VV";
                    break;
                case "CSM-1104":
                    ValidFieldDataChoices = "A,AA,AB,AC,AD,AE,AF,AG,AH,AI,AJ,AK,AL,AM,AN,AO,AP,AQ,AR,AS,AT,B,BA,BB,BC,BD,BE,BF,BG,BH,BI,BJ,BK,BL,BM,C,D,G,H,I,J,K,M,N,P,Q,R,S,T,U,V,W,X,Y,Z";
                    break;
                case "CSM-1106":
                    ValidFieldDataChoices = "A,B,C,D,E,H,J,K,L,N,O,OT,Q,R,S,T";
                    break;
                case "CPT-1111":
                    // First pass of CPT-1111. Setting the pass count to 2 asks for a second pass,
                    // whatever the compliance level. This pass only picks the allowed rate-type
                    // list, based on the class in RefFld1.
                    if (_validationPassNum == 1)
                    {
                        _validationNumPasses = 2;
                        // For classes A through D, the rate type must be a digit from 1 to 4
                        // rather than a letter code.
                        if (StringHelpers.ContainedInSet("A,B,C,D", _FieldCompValData.RefFld1))
                        {
                            ValidFieldDataChoices = "1,2,3,4";
                        }
                        else
                        {
                            // Classes 2 and 5 share one list. Classes 1, 3 and 4 each get their
                            // own list.
                            switch (_FieldCompValData.RefFld1)
                            {
                                case "1":
                                    ValidFieldDataChoices = "R,E,E1,E2,E4,E7,J,I,K,M,O,Z,T,T1,T2,T3,T4,T5";
                                    break;
                                case "2":
                                case "5":
                                    ValidFieldDataChoices = "C,H,M,N,R,S,W,Y,Z";
                                    break;
                                case "3":
                                    ValidFieldDataChoices = "T,M,N,R";
                                    break;
                                case "4":
                                    ValidFieldDataChoices = "B,D,F,M,L,P,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0";
                                    break;
                                default:
                                    // Any other RefFld1 value gets the broad list, which is the
                                    // union of the class-specific letter codes plus a few more.
                                    ValidFieldDataChoices = "A,B,C,D,E,E1,E2,E5,E6,E7,F,H,I,J,K,L,M,N,P,R,S,T,T1,T2,T3,T4,T5,O,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0,W,X,Y,Z";
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Later passes do work only at compliance level 4. At other levels pass 2
                        // still runs, because pass 1 always sets two passes, but it sets no list
                        // and logs nothing.
                        if (MDComplianceLevel == 4)
                        {
                            if (_validationPassNum == 2)
                            {
                                // Raising the count to 3 while in pass 2 makes the caller run the
                                // pass-3 check below. These passes compare against RefFld2 and
                                // RefFld3, not RefFld1.
                                _validationNumPasses = 3;
                                // Pass 2 at compliance level 4. The else-if chain logs at most one
                                // class-specific message, chosen by RefFld2. Only a class outside 1–5
                                // and A–D is checked against the broad list at the end of the chain.
                                if (_FieldCompValData.RefFld2 == "1" && !StringHelpers.ContainedInSet("R,E,E1,E2,E4,E7,J,I,K,M,O,Z,T,T1,T2,T3,T4,T5", FieldDataText)) //3520
                                {
                                    // The message includes the rejected FieldDataText and ends
                                    // with the checklist number. Its wording lists the same codes
                                    // as the set tested above, in a different order.
                                    FieldErrorMsg = "The value provided for the Component – Rate Type field was " + FieldDataText + "; it must R, M, Z, I, T, E, E1, E2, E7, J, O, K, E4, T1, T2, T3, T4, or T5 when the .cpt Component – Class field is with 1 = First Class. (3520)";
                                    ValLogMessage(MDImportErrorLevels.IEL_CHECKLISTVIOLATION, MDImportErrorNumbers.IEN_COMPPIECES, FieldErrorMsg);
                                }
                                else if (_FieldCompValData.RefFld2 == "2" && !StringHelpers.ContainedInSet("C,H,M,N,R,S,W,Y,Z", FieldDataText)) //3522
                                {
                                    // Classes 2 and 5 test the same set but log different
                                    // messages. Only the class-2 message carries number 3522 and
                                    // the rejected value.
                                    FieldErrorMsg = "The value provided for the Component – Rate Type field was " + FieldDataText + "; it must contain R = Regular (US/MEX/CAN), N = Nonprofit, S = Science of Agriculture, C = Classroom, W = Science of Agriculture Limited Circulation, Y = Regular Limited Circulation, H = Per Ride-Along, Z – Included, part of host postage, or M = Repositionable Component when the .CPT Component – Class is populated with 2 = Periodicals. (3522)";
                                    ValLogMessage(MDImportErrorLevels.IEL_CHECKLISTVIOLATION, MDImportErrorNumbers.IEN_COMPPIECES, FieldErrorMsg);
                                }
                                else if (_FieldCompValData.RefFld2 == "5" && !StringHelpers.ContainedInSet("C,H,M,N,R,S,W,Y,Z", FieldDataText)) //3522
                                {
                                    // This message does not include the rejected value.
                                    FieldErrorMsg = ".CPT - Rate Type field must be C,H,M,N,R,S,W,Y or Z when the .CPT - Class field is 5 = Periodicals Pending";
                                    ValLogMessage(MDImportErrorLevels.IEL_CHECKLISTVIOLATION, MDImportErrorNumbers.IEN_COMPPIECES, FieldErrorMsg);
                                }
                                else if (_FieldCompValData.RefFld2 == "3" && !StringHelpers.ContainedInSet("T,M,N,R", FieldDataText)) //3523
                                {
                                    // For class 3, only T, M, N or R pass.
                                    FieldErrorMsg = "The value provided for the Component – Rate Type field was " + FieldDataText + "; it must contain R = Regular (US/MEX/CAN), N = Nonprofit, M = Repositionable Component, or T = Priority when the .cpt Component – Class field is populated with 3 = Std Mail. (3523)";
                                    ValLogMessage(MDImportErrorLevels.IEL_CHECKLISTVIOLATION, MDImportErrorNumbers.IEN_COMPPIECES, FieldErrorMsg);
                                }
                                else if (_FieldCompValData.RefFld2 == "4" && !StringHelpers.ContainedInSet("B,D,F,M,L,P,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0", FieldDataText)) //3524
                                {
                                    // For class 4, the D1–D0 digit variants are accepted alongside
                                    // the single letters.
                                    FieldErrorMsg = "The value provided for the Component - Rate Type field was " + FieldDataText + "; it must contain B, L, M, F, D, P, D1, D2, D3, D4, D5, D6, D7, D8, D9, or D0 when the .cpt Component - Class field is populated with 4 = Pkg Services. (3524)";
                                    ValLogMessage(MDImportErrorLevels.IEL_CHECKLISTVIOLATION, MDImportErrorNumbers.IEN_COMPPIECES, FieldErrorMsg);
                                }
                                else if (!StringHelpers.ContainedInSet("A,B,C,D,1,2,3,4,5", _FieldCompValData.RefFld2) && !StringHelpers.ContainedInSet("A,B,C,D,E,E1,E2,E7,F,H,I,J,K,L,M,N,P,R,S,T,T1,T2,T3,T4,T5,O,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0,W,X,Y,Z", FieldDataText))
                                {
                                    // This branch runs only when no class-specific branch matched,
                                    // and then only for a class outside 1–5 and A–D. The class
                                    // value itself is added to the end of the text.
                                    FieldErrorMsg = ".CPT - Rate Type field must be A,B,C,D,E,E1,E2,E7,F,H,I,J,K,L,M,N,P,R,S,T,T1,T2,T3,T4,T5,O,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0,W,X,Y or Z when the .CPT - Class field is " + _FieldCompValData.RefFld2;
                                    ValLogMessage(MDImportErrorLevels.IEL_CHECKLISTVIOLATION, MDImportErrorNumbers.IEN_COMPPIECES, FieldErrorMsg);
                                }
                                // This check is a separate if, not part of the chain, so one value
                                // can log two messages. For example, class "1" with rate type "Q"
                                // fails both 3520 and 3682. Class "7" with rate type "A" passes
                                // the broad list above but fails here, because A is not in this
                                // set.
                                if (! StringHelpers.ContainedInSet("R,N,S,C,B,H,M,L,F,I,W,Y,Z,J,K,O,E,E1,E2,E7,T,T1,T2,T3,T4,T5,P,D,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0", FieldDataText))
                                {
                                    FieldErrorMsg = "The .cpt Component - Rate Type field contains an invalid value; it must contain R, N, S, C, B, H, M, L, F, I, W, Y, Z, J, K, O, E, E1, E2, E7, T, T1, T2, T3, T4, T5, P, D, D1, D2, D3, D4, D5, D6, D7, D8, D9, or D0. The value provided was " + FieldDataText + ". (3682)";
                                    ValLogMessage(MDImportErrorLevels.IEL_CHECKLISTVIOLATION, MDImportErrorNumbers.IEN_COMPPIECES, FieldErrorMsg);
                                }
                            }
                            else if ((_validationPassNum == 3) && (_FieldCompValData.RefFld3 == "N") && (_FieldCompValData.RefFld2 == "1") 
                                && !StringHelpers.ContainedInSet("R,E,E1,E2,E7,G,J,K,M,O,T,T1,T2,T3,T4,T5", FieldDataText))
                            {
                                // Pass 3 at level 4 only checks the pairing of class 1 with
                                // RefFld3 "N". This set includes G and drops I, Z and E4 compared
                                // with the pass-2 class-1 list.
                                FieldErrorMsg = ".CPT - Rate Type must be R,E,E1,E2,E7,G,J,K,M,O,T,T1,T2,T3,T4 or T5 when .CPT - Class is 1 = First Class and .HDR Presentation Category is N = Single Piece (4634)";
                                ValLogMessage(MDImportErrorLevels.IEL_CHECKLISTVIOLATION, MDImportErrorNumbers.IEN_COMPPIECES, FieldErrorMsg);
                            }
                        }

                    }
                    // When CPT-1111 ends, its result is either a list from pass 1 or messages
                    // already logged in later passes.
                    break;
                case "CQT-1008":
                    // CQT-1008 first picks a base list by class. Classes 2, 5 and 6 share one
                    // list. Class A gets digits, and any other value gets the broad list.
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
                        default:
                            ValidFieldDataChoices = "A,B,C,D,E,F,G,H,I,J,K,L,L6,L7,L8,M,N,O,R,S,SD,T,TE,TK,TQ,TR,U,V,W,X,Y,Z1,Z2";
                            break;
                    }

                    // Classes 1 through 6 also get 33 extra codes appended. Some of them repeat
                    // codes that are already present, such as FF and K for class 2. Class A and
                    // the default list are left as they are.
                    if (StringHelpers.ContainedInSet("1,2,3,4,5,6", _FieldCompValData.RefFld1))
                    {
                        ValidFieldDataChoices += ",DF,FC,FF,FN,FS,G,K,L1,L2,L3,L4,L5,L6,L7,L8,N5,N6,NG,NK,PO,P5,P6,P7,P8,PE,PG,PI,PK,PM,PQ,PR,R1,R2";
                    }

                    // Service level F overrides the lists built above for certain class and shape
                    // pairs. Each override replaces the whole string, including the extra codes
                    // appended for classes 1 to 6. It also puts a message fragment, starting with
                    // a space, into FieldErrorMsg.
                    if (_FieldCompValData.RefFld4 == "F")
                    {
                        switch (_FieldCompValData.RefFld1)
                        {
                            case "1":
                                // For class 1, only LT, FL and CD in RefFld2 narrow the list. Any
                                // other shape keeps the earlier list.
                                if (StringHelpers.ContainedInSet("LT,FL,CD", _FieldCompValData.RefFld2))
                                {
                                    // The nested conditional maps LT to Letters, FL to Flats and
                                    // anything else to Cards. Only CD can reach the last case,
                                    // because of the set test above.
                                    FieldErrorMsg = " for First-Class " + (_FieldCompValData.RefFld2 == "LT" ? "Letters" : (_FieldCompValData.RefFld2 == "FL" ? "Flats" : "Cards")) + " (3804)";
                                    ValidFieldDataChoices = "E,H,L1,L2,L3,L4";
                                }
                                break;
                            case "2":
                                // When RefFld3 is "I", letters and flats get the same list with
                                // separate checklist numbers. In the else branch only letters are
                                // narrowed, so out-county flats keep the earlier list.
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
                            case "3":
                                // For class 3, letters and flats differ: letters allow C, L1 and
                                // L2, and flats allow L3 and L4.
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
                            case "4":
                                // For class 4, only flats are narrowed. For any class other than 1
                                // through 4, service level F leaves the list unchanged.
                                if (StringHelpers.ContainedInSet("FL", _FieldCompValData.RefFld2))
                                {
                                    FieldErrorMsg = " for Package Services Flats (3810)";
                                    ValidFieldDataChoices = "E,H,L3,L4,A,B,D,N,O";
                                }
                                break;

                        }
                        // Adds the service-level condition to whichever fragment was set. For
                        // example, class 1 with FL gives " for First-Class Flats (3804) when CQT
                        // Service Level Indicator is F".
                        if (FieldErrorMsg.Length > 0)
                        {
                            FieldErrorMsg = FieldErrorMsg + " when CQT Service Level Indicator is F";
                        }
                    }
                    break;

                case "CQT-1101":
                    // A fixed list of allowed values for CQT-1101.
                    ValidFieldDataChoices = "1,2,3,4,5,6,7,8,9,A,C,D,E,F,G,M,N,P,Q,R,S,X,T,U,V,W";
                    break;

                case "MPU-1112":
                    // MPU-1112 sets no value list. At level 4 it checks the rate type against the
                    // class in RefFld2 and logs the message itself. At any other level the case
                    // does nothing.
                    if (MDComplianceLevel == 4)
                    {
                        // For classes A through D the rate type must be a digit from 1 to 4. This
                        // else-if chain logs at most one message per value.
                        if (StringHelpers.ContainedInSet("A,B,C,D", _FieldCompValData.RefFld2) && !StringHelpers.ContainedInSet("1,2,3,4", FieldDataText))
                        {
                            FieldErrorMsg = ".MPU - Rate Type field must be 1,2,3 or 4 when the .MPU - Class field is " + _FieldCompValData.RefFld2;
                            ValLogMessage(MDImportErrorLevels.IEL_CHECKLISTVIOLATION, MDImportErrorNumbers.IEN_COMPPIECES, FieldErrorMsg);
                        }
                        else if ((_FieldCompValData.RefFld2 == "1") && !StringHelpers.ContainedInSet("R,E,E1,E2,E6,E5,E7,G,J,K,O,T,T1,T2,T3,T4,T5", FieldDataText))
                        {
                            FieldErrorMsg = ".MPU - Rate Type field must be R,E,E1,E2,E6,E5,E7,G,J,K,O,T,T1,T2,T3,T4 or T5 when the .MPU - Class field is " + _FieldCompValData.RefFld2 + " = First Class (3520)";
                            ValLogMessage(MDImportErrorLevels.IEL_CHECKLISTVIOLATION, MDImportErrorNumbers.IEN_COMPPIECES, FieldErrorMsg);
                        }
                        else if ((_FieldCompValData.RefFld2 == "2") && !StringHelpers.ContainedInSet("C,N,R,S,W,Y", FieldDataText))
                        {
                            // Classes 2 and 5 accept the same six rate types, with different
                            // message text.
                            FieldErrorMsg = ".MPU - Rate Type field must be C,N,R,S,W or Y when the .MPU - Class field is 2 = Periodicals";
                            ValLogMessage(MDImportErrorLevels.IEL_CHECKLISTVIOLATION, MDImportErrorNumbers.IEN_COMPPIECES, FieldErrorMsg);
                        }
                        else if ((_FieldCompValData.RefFld2 == "5") && !StringHelpers.ContainedInSet("C,N,R,S,W,Y", FieldDataText))
                        {
                            FieldErrorMsg = ".MPU - Rate Type field must be C,N,R,S,W or Y when the .MPU - Class field is 5 = Periodicals Pending";
                            ValLogMessage(MDImportErrorLevels.IEL_CHECKLISTVIOLATION, MDImportErrorNumbers.IEN_COMPPIECES, FieldErrorMsg);
                        }
                        else if ((_FieldCompValData.RefFld2 == "3") && !StringHelpers.ContainedInSet("N,R", FieldDataText))
                        {
                            // For class 3, MPU accepts only N or R, a smaller set than the CPT
                            // class-3 set.
                            FieldErrorMsg = ".MPU - Rate Type field must be N or R when the .MPU - Class field is 3 = Standard Mail";
                            ValLogMessage(MDImportErrorLevels.IEL_CHECKLISTVIOLATION, MDImportErrorNumbers.IEN_COMPPIECES, FieldErrorMsg);
                        }
                        else if ((_FieldCompValData.RefFld2 == "4") && !StringHelpers.ContainedInSet("B,D,F,L,P,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0", FieldDataText))
                        {
                            FieldErrorMsg = ".MPU - Rate Type field must be B,D,F,L,P,D1,D2,D3,D4,D5,D6,D7,D8,D9 or D0 when the .MPU - Class field is 4 = Package Services";
                            ValLogMessage(MDImportErrorLevels.IEL_CHECKLISTVIOLATION, MDImportErrorNumbers.IEN_COMPPIECES, FieldErrorMsg);
                        }
                        else if (!StringHelpers.ContainedInSet("A,B,C,D,1,2,3,4,5", _FieldCompValData.RefFld2) && !StringHelpers.ContainedInSet("A,B,C,D,E,E1,E2,E5,E6,E7,F,J,K,L,N,P,R,S,T,T1,T2,T3,T4,T5,O,W,X,Y,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0", FieldDataText))
                        {
                            // The fallback covers classes outside A–D and 1–5. Its list has E5 and
                            // E6 but no H, I, M or Z.
                            FieldErrorMsg = ".MPU - Rate Type field must be A,B,C,D,E,E1,E2,E5,E6,E7,F,J,K,L,N,P,R,S,T,T1,T2,T3,T4,T5,O,W,X,Y,D1,D2,D3,D4,D5,D6,D7,D8,D9 or D0 when the .MPU - Class field is " + _FieldCompValData.RefFld2;
                            ValLogMessage(MDImportErrorLevels.IEL_CHECKLISTVIOLATION, MDImportErrorNumbers.IEN_COMPPIECES, FieldErrorMsg);
                        }
                    }
                    break;

                case "MPU-1123":
                    // This field is required, and only U, Y or N are allowed.
                    _FieldCompValData.RequiredOption = ComplianceRequiredType.Required;
                    ValidFieldDataChoices = "U,Y,N";
                    // The new bits are OR-ed into ErrorMask, so any bits already set are kept. The
                    // RMS cases below assign the mask and so replace earlier bits.
                    _FieldCompValData.ErrorMask = _FieldCompValData.ErrorMask | (int)(MDImportErrorLevels.IEL_BAD | MDImportErrorLevels.IEL_CHECKLISTVIOLATION);
                    break;

                case "PQT-1102":
                    ValidFieldDataChoices = "A,B,C,D,F,H,I,K,L,M,O,R,S,T,U,V,W,9";
                    break;

                case "SFR-1019":
                    // M is in the allowed list, so it passes the list check and only gets a
                    // warning. Because of Trim and the case-insensitive compare, " m" also
                    // triggers it. FieldDataText must be non-null here, since Trim is called on
                    // it.
                    ValidFieldDataChoices = "B,B2,B3,C,CA,CD,C2,D,DP,E,E2,EB,F,F2,H,HM,HZ,J,J2,K,L,L1,L2,L3,L4,M,NP,PP,PR,SC,U,V,X,Y,Z1,Z2";
                    if (StringHelpers.EqualsIgnoreCase(FieldDataText.Trim(), "M"))
                    {
                        FieldErrorMsg = ".SFR - Service Type of M = Fragile is not supported (22.1 Revision 0.2)";
                        ValLogMessage(MDImportErrorLevels.IEL_WARNING, MDImportErrorNumbers.IEN_COMPPIECES, FieldErrorMsg);
                    }
                    break;

                case "SFR-1121":
                    // The list is narrowed only for B2 and B3 in RefFld2. For any other value no
                    // list is set in this case.
                    if (_FieldCompValData.RefFld2 == "B2")
                    {
                        ValidFieldDataChoices = "A,C,D,F,G,H";
                    }
                    else if (_FieldCompValData.RefFld2 == "B3")
                    {
                        ValidFieldDataChoices = "D,F,G,H";
                    }
                    break;

                case "RMS-1003":
                case "RMS-1004":
                case "RMS-1006":
                    // These three fields are required, and their mask is replaced with IEL_BAD
                    // alone. No value list is set.
                    _FieldCompValData.RequiredOption = ComplianceRequiredType.Required;
                    _FieldCompValData.ErrorMask = (int)(MDImportErrorLevels.IEL_BAD);
                    break;

                case "RMS-1005":
                    // C is the only value allowed.
                    ValidFieldDataChoices = "C";
                    _FieldCompValData.RequiredOption = ComplianceRequiredType.Required;
                    _FieldCompValData.ErrorMask = (int)(MDImportErrorLevels.IEL_BAD | MDImportErrorLevels.IEL_CHECKLISTVIOLATION);
                    break;


                case "RMS-1010":
                case "RMS-1011":
                    // Both fields are required, with the choices Y or N.
                    ValidFieldDataChoices = "Y,N";
                    _FieldCompValData.RequiredOption = ComplianceRequiredType.Required;
                    _FieldCompValData.ErrorMask = (int)(MDImportErrorLevels.IEL_BAD | MDImportErrorLevels.IEL_CHECKLISTVIOLATION);
                    break;
                case "RMS-1012":
                    // Checked as an integer and required, with the mask replaced by NEEDSFIX and
                    // BAD.
                    _FieldCompValData.MDComplianceDataType = ComplianceFieldDataType.Integer;
                    _FieldCompValData.ErrorMask = (int)(MDImportErrorLevels.IEL_NEEDSFIX | MDImportErrorLevels.IEL_BAD);
                    _FieldCompValData.RequiredOption = ComplianceRequiredType.Required;
                    break;
                case "RMS-1013":
                    // Checked as an integer like RMS-1012, but not made required here, and its
                    // mask is NEEDSFIX and REVIEW instead.
                    _FieldCompValData.MDComplianceDataType = ComplianceFieldDataType.Integer;
                    _FieldCompValData.ErrorMask = (int)(MDImportErrorLevels.IEL_NEEDSFIX |MDImportErrorLevels.IEL_REVIEW);
                    break;
                case "RMS-1014":
                    // This field is required, and only the nine two-letter codes listed are
                    // allowed.
                    ValidFieldDataChoices = "LT,FL,CD,MP,IR,OS,PF,CM,NP";
                    _FieldCompValData.RequiredOption = ComplianceRequiredType.Required;
                    _FieldCompValData.ErrorMask = (int)(MDImportErrorLevels.IEL_BAD | MDImportErrorLevels.IEL_CHECKLISTVIOLATION);
                    break;
                    
                case "RMR-1004":
                    // RMR-1004 and RMB-1004 get the same three-value list from separate cases.
                    ValidFieldDataChoices = "A,B,C";
                    break;
                case "RMB-1004":
                    ValidFieldDataChoices = "A,B,C";
                    break;

            }

        }


    }

}
