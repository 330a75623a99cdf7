/*
 * Fills in the validation rules for one Mail.dat field, chosen by its field code. The code has the
 * form record type, a dash and a number, such as "SEG-1103". The method does not check the data
 * itself. It sets shared state on this partial class that later validation reads:
 * ValidFieldDataChoices, FieldErrorMsg, the error mask, the required option, range bounds and the
 * compliance data type. Most cases pick their choices from reference values in _FieldCompValData,
 * chiefly RefFld1, which many cases copy into a local named mailClass. A few cases log errors
 * directly. Field data, reference values, table type and pass number must be loaded before the
 * call, and a code with no case leaves all state unchanged.
 */
using System;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Misc;

namespace daltebex.DABOEF
{
    internal partial class MailDatComplianceValidationBase
    {
        /// <summary>
        /// Most cases only add to or overwrite state that earlier steps already set. So a case that
        /// assigns nothing keeps the earlier value of that member, for example a range bound or the
        /// required option.
        /// </summary>
        protected void PrepareValidationCriteriaCommon(string fieldCode)
        {
            // Matching is exact and case-sensitive on the full code string, so "seg-1103" or a
            // code with padding falls through and leaves all state as it was.
            switch (fieldCode)
            {
                case "HDR-1112":
                case "HDR-1114":
                case "HDR-1116":
                case "HDR-1119":
                case "HDR-1121":
                case "HDR-1127":
                case "HDR-1129":
                case "HDR-1131":
                case "HDR-1133":
                case "HDR-1135":
                case "HDR-1137":
                case "HDR-1139":
                case "HDR-1141":
                case "HDR-1143":
                case "HDR-1145":
                case "HDR-1147":
                case "HDR-1159":
                case "HDR-1169":
                case "HDR-1171":
                case "HDR-1173":
                case "HDR-1179":
                case "HDR-1180":
                case "HDR-1185":
                case "HDR-1187":
                case "HDR-1189":
                case "HDR-1191":
                    // RefFld1 goes through StringToInt32 and is compared with zero. If it converts
                    // to 3, the choices become "C,D,O,R,U". A result of zero or less allows only
                    // "N" or "O".
                    if (StringToInt32(_FieldCompValData.RefFld1) > 0)
                    {
                        ValidFieldDataChoices = "C,D,O,R,U";
                    }
                    else
                    {
                        ValidFieldDataChoices = "N,O";
                    }
                    // This is a plain assignment, not |=, so any bits already in ErrorMask are
                    // dropped and only 16 is left for these header fields.
                    _FieldCompValData.ErrorMask = 16;
                    break;

                case "HDR-1111":
                case "HDR-1113":
                case "HDR-1115":
                case "HDR-1118":
                case "HDR-1120":
                case "HDR-1126":
                case "HDR-1128":
                case "HDR-1130":
                case "HDR-1132":
                case "HDR-1134":
                case "HDR-1136":
                case "HDR-1138":
                case "HDR-1140":
                case "HDR-1142":
                case "HDR-1144":
                case "HDR-1146":
                case "HDR-1170":
                case "HDR-1172":
                case "HDR-1178":
                case "HDR-1181":
                case "HDR-1184":
                case "HDR-1186":
                case "HDR-1188":
                case "HDR-1190":
                    // These header fields get no choice list here. Their check is handed to
                    // ValidateHeaderChildFileRecordCount, which runs at once during this
                    // preparation call.
                    ValidateHeaderChildFileRecordCount();
                    break;

                // The 9999 field of each listed record type may only hold the single character
                // "#". FieldErrorMsg gets fixed text in place of a class description.
                case "CCR-9999":
                case "CPT-9999":
                case "CQT-9999":
                case "CSM-9999":
                case "EPD-9999":
                case "HDR-9999":
                case "ICR-9999":
                case "IMR-9999":
                case "MCR-9999":
                case "MIR-9999":
                case "MPA-9999":
                case "MPU-9999":
                case "MSR-9999":
                case "OCI-9999":
                case "PAR-9999":
                case "PBC-9999":
                case "PDR-9999":
                case "PLR-9999":
                case "PQT-9999":
                case "RMB-9999":
                case "RMR-9999":
                case "RMS-9999":
                case "SEG-9999":
                case "SFB-9999":
                case "SFR-9999":
                case "SNR-9999":
                case "UPA-9999":
                case "WSR-9999":
                    ValidFieldDataChoices = "#";
                    FieldErrorMsg = "End of record indicator";
                    break;

                case "CPT-1110":
                case "MPU-1111":
                case "SEG-1102":
                    // The base list is shared by the three codes. The branch below then adds "6"
                    // only for the SEG table and "5" for the CPT and MPU tables.
                    ValidFieldDataChoices = "1,2,3,4,9,A,B,C,D,P,T,V,X";
                    // Unlike most cases, the description is built from the field's own text
                    // (FieldDataText), not from RefFld1.
                    FieldErrorMsg = MDTypes.SegmentClassDesc(FieldDataText, string.Empty);
                    // _tableNameType tells which table the field belongs to. This lets one case
                    // serve the same logical field in several record types.
                    if (_tableNameType == MDFiles.SEG)
                    {
                        ValidFieldDataChoices += ",6";
                    }
                    else
                    {
                        ValidFieldDataChoices += ",5";
                    }
                    break;

                case "SEG-1136":
                    // The first choice is a single space, so a blank one-character field is
                    // accepted next to "Y".
                    ValidFieldDataChoices = " ,Y";
                    break;

                case "SEG-1103":
                    {
                        // Here RefFld1 decides the list. A value from A to D takes the
                        // international branch, and the break inside the if leaves the whole
                        // switch.
                        FieldErrorMsg = MDTypes.SegmentClassDesc(_FieldCompValData.RefFld1, string.Empty);
                        if (StringHelpers.ContainedInSet("A,B,C,D", _FieldCompValData.RefFld1))
                        {
                            // The four international rate values are joined with commas into one
                            // choice list. The processing-category list below is then skipped.
                            ValidFieldDataChoices = MDTypes.IntlRateUA() + "," + MDTypes.IntlRateUL() + "," + MDTypes.IntlRateUM() + "," + MDTypes.IntlRateUR();
                            break;
                        }
                        // For a domestic class, the list starts from the categories for that class
                        // and always gets IR, MM and OS added. MP is added only when mailClass is
                        // 2, 5 or 6.
                        ValidFieldDataChoices = MDTypes.ProcessingCategoriesForClassCSV(_FieldCompValData.RefFld1);
                        string mailClass = _FieldCompValData.RefFld1;
                        if (mailClass == "2" || mailClass == "5" || mailClass == "6")
                        {
                            ValidFieldDataChoices += ",IR,MM,MP,OS";
                        }
                        else
                        {
                            ValidFieldDataChoices += ",IR,MM,OS";
                        }
                        break;
                    }

                case "MPU-1113":
                    {
                        // Unlike SEG-1103, RefFld2 is also passed to SegmentClassDesc. The
                        // international branch hands off to ValSetInternationalRateChoices and
                        // does not build the string inline.
                        FieldErrorMsg = MDTypes.SegmentClassDesc(_FieldCompValData.RefFld1, _FieldCompValData.RefFld2);
                        if (StringHelpers.ContainedInSet("A,B,C,D", _FieldCompValData.RefFld1))
                        {
                            ValSetInternationalRateChoices();
                            break;
                        }
                        ValidFieldDataChoices = MDTypes.ProcessingCategoriesForClassCSV(_FieldCompValData.RefFld1);
                        string mailClass = _FieldCompValData.RefFld1;
                        // OP is added for classes 3 to 6. Classes 1 and 2, and any other value,
                        // keep only the categories from ProcessingCategoriesForClassCSV.
                        if (mailClass == "3" || mailClass == "4" || mailClass == "5" || mailClass == "6")
                        {
                            ValidFieldDataChoices += ",OP";
                        }
                        break;
                    }

                case "SEG-1104":
                case "SEG-1105":
                case "SEG-1106":
                    // The choices hold two-character entries, and the leading "  " entry is a
                    // blank value. When RefFld2 is "S", only classes 3 and 4 get codes, each its
                    // own three.
                    if (_FieldCompValData.RefFld2 == "S")
                    {
                        switch (_FieldCompValData.RefFld1)
                        {
                            case "3":
                                ValidFieldDataChoices = "  ,CB,CF,CO";
                                break;
                            case "4":
                                ValidFieldDataChoices = "  ,PC,PT,TP";
                                break;
                            default:
                                // For any other class with RefFld2 "S", only blanks are valid. The
                                // required option is set to 0 in that case alone.
                                ValidFieldDataChoices = "  ";
                                _FieldDataRequiredOption = 0;
                                break;
                        }
                    }
                    else
                    {
                        // Without "S" in RefFld2, the union of both class lists is allowed
                        // whatever the class. The required option keeps the value it had on entry.
                        ValidFieldDataChoices = "  ,CB,CF,CO,PC,PT,TP";
                    }
                    break;

                case "SEG-1110":
                    // Class 1 allows blank or S, and classes 2, 3 and 5 also allow T. Class 4
                    // allows only a blank.
                    switch (_FieldCompValData.RefFld1)
                    {
                        case "1":
                            ValidFieldDataChoices = " ,S";
                            break;
                        case "2":
                        case "3":
                        case "5":
                            ValidFieldDataChoices = " ,S,T";
                            break;
                        case "4":
                            ValidFieldDataChoices = " ";
                            break;
                        // An unknown class gets the widest list and the required option 0, so a
                        // blank field also passes here.
                        default:
                            _FieldDataRequiredOption = 0;
                            ValidFieldDataChoices = " ,S,T";
                            break;
                    }
                    break;

                case "SEG-1111":
                    {
                        string mailClass = _FieldCompValData.RefFld1;
                        // Only classes 2, 5 and 6 may use "Y". Every other class is limited to
                        // "N", and the required option is set to 0 for it.
                        if (mailClass == "2" || mailClass == "5" || mailClass == "6")
                        {
                            ValidFieldDataChoices = "N,Y";
                        }
                        else
                        {
                            ValidFieldDataChoices = "N";
                            _FieldDataRequiredOption = 0;
                        }
                        break;
                    }

                case "SEG-1113":
                    // Class 4 accepts only "P", and its message says so. Any other class value,
                    // including empty, accepts "L" or "P".
                    if (_FieldCompValData.RefFld1 == "4")
                    {
                        ValidFieldDataChoices = "P";
                        FieldErrorMsg = MDTypes.SegmentClassDesc(_FieldCompValData.RefFld1, string.Empty) + " only permits Physical Containers";
                    }
                    else
                    {
                        ValidFieldDataChoices = "L,P";
                        FieldErrorMsg = MDTypes.SegmentClassDesc(_FieldCompValData.RefFld1, string.Empty) + " Logical or Physical Container Limits";
                    }
                    break;

                case "SEG-1116":
                    // This case sets no choices. For class 1 or 4, it only sets the required
                    // option to 0. Other classes keep the option it had on entry.
                    if (StringHelpers.ContainedInSet("1,4", _FieldCompValData.RefFld1))
                    {
                        _FieldDataRequiredOption = 0;
                    }
                    break;

                case "SEG-1117":
                // These codes in several record types share the same blank-or-Y rule as SEG-1136
                // above.
                case "MIR-1112":
                case "MPU-1120":
                case "CPT-1129":
                case "CSM-1186":
                case "CQT-1113":
                case "CSM-1188":
                    ValidFieldDataChoices = " ,Y";
                    break;

                case "HDR-1154":
                    ValidFieldDataChoices = " ,I,M,N,P,S";
                    break;

                case "SEG-1112":
                    ValidFieldDataChoices = " L,P";
                    break;

                case "CPT-1102":
                case "MPU-1103":
                    // Range checking is switched on for weights. Only _RangeHighValue is assigned
                    // in this switch, so the low bound is whatever was set before the call.
                    _doRangeChecking = true;
                    _RangeUnitName = "pounds";
                    switch (_FieldCompValData.RefFld1)
                    {
                        case "1":
                            // First-Class pieces weigh under one pound. No low bound is set in
                            // this case, so the earlier low value stays in force.
                            _RangeHighValue = 0.9999999m;
                            break;
                        case "2":
                        case "5":
                            // Classes 2 and 5 allow up to 20 pounds, and class 4 up to 70 pounds.
                            // Class 3 shares the just-under-one-pound limit of class 1.
                            _RangeHighValue = 20m;
                            break;
                        case "3":
                            _RangeHighValue = 0.9999999m;
                            break;
                        case "4":
                            _RangeHighValue = 70m;
                            break;
                        default:
                            // An unknown class puts the high bound one unit below _RangeValue. For
                            // example, a _RangeValue of 3.5 gives a high bound of 2.5. A warning
                            // text is stored in FieldErrorMsg along with it.
                            _RangeHighValue = _RangeValue - decimal.One;
                            FieldErrorMsg = "Warning: cannot validate weight, unknown mail class";
                            break;
                    }
                    break;

                case "CPT-1103":
                case "MIR-1134":
                case "MPU-1104":
                    {
                        string mailClass = _FieldCompValData.RefFld1;
                        // The "L" choice is dropped only when both hold: the compliance level is
                        // above 3, and the class is 2, 4 or 5. At level 3 or below, every class
                        // keeps "A,C,L,P".
                        if (MDComplianceLevel > 3 && (mailClass == "2" || mailClass == "4" || mailClass == "5"))
                        {
                            ValidFieldDataChoices = "A,C,P";
                        }
                        else
                        {
                            ValidFieldDataChoices = "A,C,L,P";
                        }
                        break;
                    }

                case "CPT-1104":
                case "MIR-1135":
                case "MPU-1105":
                    {
                        FieldErrorMsg = MDTypes.SegmentClassDesc(_FieldCompValData.RefFld1, string.Empty) + " Weight Status Limitations";
                        string mailClass = _FieldCompValData.RefFld1;
                        // Classes 2 and 5 have no "M" choice. Every other value of RefFld1,
                        // including unknown ones, allows "F,M,N,P".
                        if (mailClass == "2" || mailClass == "5")
                        {
                            ValidFieldDataChoices = "F,N,P";
                        }
                        else
                        {
                            ValidFieldDataChoices = "F,M,N,P";
                        }
                        break;
                    }

                case "CPT-1105":
                case "MPU-1106":
                    // The next three cases (1105, 1106 and 1107, with their MPU twins) set inch
                    // ranges keyed on the shape code in RefFld2. RefFld1 and RefFld3 narrow some
                    // shapes.
                    _doRangeChecking = true;
                    _RangeUnitName = "inches";
                    switch (_FieldCompValData.RefFld2)
                    {
                        // "CD" gets bounds only for class 1. For another class, range checking is
                        // still turned on, but the bounds are left as they were on entry. "LT"
                        // behaves the same way for class 4.
                        case "CD":
                            if (_FieldCompValData.RefFld1 == "1")
                            {
                                _RangeLowValue = 0m;
                                _RangeHighValue = 6m;
                            }
                            break;
                        case "LT":
                            if (_FieldCompValData.RefFld1 != "4")
                            {
                                _RangeLowValue = 0m;
                                _RangeHighValue = 11.5m;
                            }
                            break;
                        case "FL":
                            // Class 4 with RefFld3 "B" or "L" gets a range of 0 to 0, so only zero
                            // passes. Other classes get 0 to 15 inches.
                            if (_FieldCompValData.RefFld1 == "4" && (_FieldCompValData.RefFld3 == "B" || _FieldCompValData.RefFld3 == "L"))
                            {
                                _RangeLowValue = 0m;
                                _RangeHighValue = 0m;
                            }
                            else
                            {
                                _RangeLowValue = 0m;
                                _RangeHighValue = 15m;
                            }
                            break;
                        case "MP":
                            _RangeLowValue = 0m;
                            _RangeHighValue = 15m;
                            break;
                        case "IR":
                        case "OS":
                        case "PF":
                            _RangeLowValue = 0m;
                            _RangeHighValue = 107m;
                            break;
                        case "CM":
                            // "CM" is the only shape with a non-zero low bound here. A value must
                            // lie from 5 to 15 inches.
                            _RangeLowValue = 5m;
                            _RangeHighValue = 15m;
                            break;
                        case "NA":
                        case "NB":
                            _RangeLowValue = 0m;
                            _RangeHighValue = 15.75m;
                            break;
                        default:
                            // For a shape code with no case, range checking is switched off and
                            // the unit name is cleared. This keeps stale bounds from being
                            // applied.
                            _doRangeChecking = false;
                            _RangeUnitName = string.Empty;
                            break;
                    }
                    break;

                case "CPT-1106":
                case "MPU-1107":
                    _doRangeChecking = true;
                    _RangeUnitName = "inches";
                    switch (_FieldCompValData.RefFld2)
                    {
                        // This is the second dimension of the same shape table. "CD" with class 1
                        // gives 0 to 4.25 inches, and "LT" with any class but 4 gives 0 to 6.125.
                        case "CD":
                            if (_FieldCompValData.RefFld1 == "1")
                            {
                                _RangeLowValue = 0m;
                                _RangeHighValue = 4.25m;
                            }
                            break;
                        case "LT":
                            if (_FieldCompValData.RefFld1 != "4")
                            {
                                _RangeLowValue = 0m;
                                _RangeHighValue = 6.125m;
                            }
                            break;
                        case "FL":
                            if (_FieldCompValData.RefFld1 == "4" && (_FieldCompValData.RefFld3 == "B" || _FieldCompValData.RefFld3 == "L"))
                            {
                                _RangeLowValue = 0m;
                                _RangeHighValue = 0m;
                            }
                            else
                            {
                                _RangeLowValue = 0m;
                                _RangeHighValue = 12m;
                            }
                            break;
                        case "MP":
                            _RangeLowValue = 0m;
                            _RangeHighValue = 17m;
                            break;
                        case "IR":
                        case "OS":
                        case "PF":
                            _RangeLowValue = 0m;
                            _RangeHighValue = 107m;
                            break;
                        case "CM":
                            // For "CM", the second dimension must lie from 3.5 to 12 inches. "NA"
                            // and "NB" allow 0 to 12.
                            _RangeLowValue = 3.5m;
                            _RangeHighValue = 12m;
                            break;
                        case "NA":
                        case "NB":
                            _RangeLowValue = 0m;
                            _RangeHighValue = 12m;
                            break;
                        default:
                            _doRangeChecking = false;
                            _RangeUnitName = string.Empty;
                            break;
                    }
                    break;

                case "CPT-1107":
                case "MPU-1108":
                    _doRangeChecking = true;
                    _RangeUnitName = "inches";
                    switch (_FieldCompValData.RefFld2)
                    {
                        // This is the third dimension, with much smaller limits. "CD" with class 1
                        // gives at most 0.016 inches, and "LT" gives at most 0.25.
                        case "CD":
                            if (_FieldCompValData.RefFld1 == "1")
                            {
                                _RangeLowValue = 0m;
                                _RangeHighValue = 0.016m;
                            }
                            break;
                        case "LT":
                            if (_FieldCompValData.RefFld1 != "4")
                            {
                                _RangeLowValue = 0m;
                                _RangeHighValue = 0.25m;
                            }
                            break;
                        case "FL":
                            if (_FieldCompValData.RefFld1 == "4" && (_FieldCompValData.RefFld3 == "B" || _FieldCompValData.RefFld3 == "L"))
                            {
                                _RangeLowValue = 0m;
                                _RangeHighValue = 0m;
                            }
                            else
                            {
                                _RangeLowValue = 0m;
                                _RangeHighValue = 0.75m;
                            }
                            break;
                        // "MP" shares the 0 to 17 inch range with IR, OS and PF here. In the
                        // second dimension "MP" had its own 17 inch case, and in the first it had
                        // 15.
                        case "MP":
                        case "IR":
                        case "OS":
                        case "PF":
                            _RangeLowValue = 0m;
                            _RangeHighValue = 17m;
                            break;
                        case "CM":
                            // For "CM", the value must lie from 0.007 to 0.75 inches, so a zero
                            // fails.
                            _RangeLowValue = 0.007m;
                            _RangeHighValue = 0.75m;
                            break;
                        case "NA":
                        case "NB":
                            _RangeLowValue = 0m;
                            _RangeHighValue = 1.25m;
                            break;
                        default:
                            _doRangeChecking = false;
                            _RangeUnitName = string.Empty;
                            break;
                    }
                    break;

                case "CPT-1108":
                    // Only at compliance levels above 3 is this a percent range check. At lower
                    // levels the required option is set to 0 and no range is set.
                    if (MDComplianceLevel > 3)
                    {
                        _doRangeChecking = true;
                        _RangeUnitName = "percent";
                        string mailClass = _FieldCompValData.RefFld1;
                        // Only classes 2, 5 and 6 get a high bound of 100. For other classes
                        // checking is on, but neither bound is assigned here.
                        if (mailClass == "2" || mailClass == "5" || mailClass == "6")
                        {
                            _RangeHighValue = 100.00m;
                        }
                    }
                    else
                    {
                        _FieldDataRequiredOption = 0;
                    }
                    break;

                case "CPT-1109":
                    {
                        string mailClass = _FieldCompValData.RefFld1;
                        // Classes 2, 5 and 6 may use F, N or P. Every other class value allows
                        // only "N".
                        if (mailClass == "2" || mailClass == "5" || mailClass == "6")
                        {
                            ValidFieldDataChoices = "F,N,P";
                        }
                        else
                        {
                            ValidFieldDataChoices = "N";
                        }
                        break;
                    }

                case "CPT-1111":
                case "MIR-1105":
                case "MPU-1112":
                case "PAR-1126":
                    // International classes A to D get the digits 1 to 4, and the break leaves the
                    // switch at once. Domestic classes pick a per-class list below.
                    if (StringHelpers.ContainedInSet("A,B,C,D", _FieldCompValData.RefFld1))
                    {
                        ValidFieldDataChoices = "1,2,3,4";
                        break;
                    }
                    switch (_FieldCompValData.RefFld1)
                    {
                        case "1":
                            ValidFieldDataChoices = "D,E,E1,E2,G,J,K,N,R,T";
                            // Each class has its own base list, and the MPU table always gets
                            // extra letters. For example, class "2" in MPU gives
                            // "C,D,E,G,N,R,S,W,Y,H,I,M,Z".
                            if (_tableNameType == MDFiles.MPU)
                            {
                                ValidFieldDataChoices += ",M";
                            }
                            break;
                        case "2":
                        case "5":
                            ValidFieldDataChoices = "C,D,E,G,N,R,S,W,Y";
                            if (_tableNameType == MDFiles.MPU)
                            {
                                ValidFieldDataChoices += ",H,I,M,Z";
                            }
                            break;
                        case "3":
                            ValidFieldDataChoices = "D,E,G,R,N";
                            if (_tableNameType == MDFiles.MPU)
                            {
                                ValidFieldDataChoices += ",I,M";
                            }
                            break;
                        case "4":
                            ValidFieldDataChoices = "B,D,E,F,G,L,P";
                            if (_tableNameType == MDFiles.MPU)
                            {
                                ValidFieldDataChoices += ",M";
                            }
                            break;
                        default:
                            // An unknown class gets the widest list, and in MPU the same four
                            // extras as classes 2 and 5.
                            ValidFieldDataChoices = "A,B,C,D,E,F,G,J,K,L,N,P,R,S,T,W,X,Y";
                            if (_tableNameType == MDFiles.MPU)
                            {
                                ValidFieldDataChoices += ",H,I,M,Z";
                            }
                            break;
                    }
                    break;

                case "CPT-1112":
                    {
                        // International classes hand off to ValSetInternationalRateChoices.
                        // Domestic classes start from the class's processing categories, and IR is
                        // added only for classes 1 and 4.
                        if (StringHelpers.ContainedInSet("A,B,C,D", _FieldCompValData.RefFld1))
                        {
                            ValSetInternationalRateChoices();
                            break;
                        }
                        ValidFieldDataChoices = MDTypes.ProcessingCategoriesForClassCSV(_FieldCompValData.RefFld1);
                        string mailClass = _FieldCompValData.RefFld1;
                        if (mailClass == "1" || mailClass == "4")
                        {
                            ValidFieldDataChoices += ",IR";
                        }
                        break;
                    }

                case "MPU-1114":
                    // The checks run in order, and each match leaves the switch. Classes 1 to 5
                    // may only use "US". For other classes, a trimmed length of 2 or 3 gets the
                    // choice list "CA,FOR,MX".
                    if (StringHelpers.ContainedInSet("1,2,3,4,5", _FieldCompValData.RefFld1))
                    {
                        ValidFieldDataChoices = "US";
                        break;
                    }
                    if (_FieldDataLengthTrimmed > 1 && _FieldDataLengthTrimmed < 4)
                    {
                        ValidFieldDataChoices = "CA,FOR,MX";
                        break;
                    }
                    // This is reached only when the trimmed length is 1 or at least 4. An error is
                    // logged when the mask has bit 4 or 8 set (12 = 8 + 4) and the lookup found
                    // nothing.
                    if (_FieldDataLengthTrimmed > 0 && (12 & _FieldCompValData.ErrorMask) != 0 && string.IsNullOrEmpty(_FieldCompValData.LookupResult1))
                    {
                        MDImportErrorLevels errorLevel = MDImportErrorLevels.Error;
                        // The same two bits in WarningMask lower the logged level from Error to
                        // Warning. The ErrorMask bits still decide whether anything is logged.
                        if ((12 & _FieldCompValData.WarningMask) != 0)
                        {
                            errorLevel = MDImportErrorLevels.Warning;
                        }
                        ValLogMessage(errorLevel, MDImportErrorNumbers.InvalidCountryCode, "Invalid ISO3166 Country Code");
                    }
                    break;

                case "MIR-1131":
                case "MIR-1132":
                case "MPU-1115":
                    // Classes 2 and 5 share the shortest list. An unknown class gets a list that
                    // adds "1", "2" and "P".
                    switch (_FieldCompValData.RefFld1)
                    {
                        case "1":
                            ValidFieldDataChoices = "D,N,R,O,Q,S";
                            break;
                        case "2":
                        case "5":
                            ValidFieldDataChoices = "D,N";
                            break;
                        case "3":
                            ValidFieldDataChoices = "D,N,R,Q,S";
                            break;
                        default:
                            ValidFieldDataChoices = "1,2,D,N,O,P,Q,R,S";
                            break;
                    }
                    break;

                case "MPU-1116":
                    // This case sets no choices. It only sets the required option to 2, replacing
                    // whatever it held.
                    _FieldDataRequiredOption = 2;
                    break;

                case "CPT-1130":
                case "CSM-1134":
                case "RMS-1009":
                    // For these codes a single space is the only choice.
                    ValidFieldDataChoices = " ";
                    break;

                case "CSM-1005":
                    // The class picks the base list. Every branch is then followed by ",AB", so
                    // "AB" is valid for all classes.
                    switch (_FieldCompValData.RefFld1)
                    {
                        case "1":
                            ValidFieldDataChoices = "1,2,3,4,5,A,C,D,E,F,G,H,L,M,O,P,R,S,T,U,V,W,Z";
                            break;
                        case "2":
                        case "5":
                            ValidFieldDataChoices = "1,2,3,4,5,A,B,C,D,E,F,G,H,M,O,P,R,S,T,U,V,W,Z";
                            break;
                        case "4":
                            ValidFieldDataChoices = "1,2,3,4,5,A,B,C,D,G,H,M,P,R,S,U,V,W,Z";
                            break;
                        default:
                            ValidFieldDataChoices = "1,2,3,4,5,A,B,C,D,E,F,G,H,L,M,O,P,R,S,T,U,V,W,Z";
                            break;
                    }
                    ValidFieldDataChoices += ",AB";
                    break;

                case "CSM-1103":
                    // Changes only the data type used to check this field, to AlphaNumeric. No
                    // choices are set.
                    _FieldComplianceDataType = MDImportFieldTypes.AlphaNumeric;
                    break;

                case "CSM-1105":
                    // Clears any message set before this call, so this field has no message text.
                    FieldErrorMsg = string.Empty;
                    break;

                case "CSM-1106":
                    ValidFieldDataChoices = "A,B,C,D,E,F,G,H,I,J,K,L,M,N,O,P,Q,R,S,T,U,V,X";
                    break;

                case "CSM-1112":
                    // ValidFieldDataChoices is left empty for this field.
                    ValidFieldDataChoices = string.Empty;
                    break;

                case "CSM-1116":
                    ValidFieldDataChoices = " 0,1,2,3,4,5,6,7,8,9";
                    break;

                case "CQT-1102":
                case "CSM-1120":
                case "CSM-1122":
                case "PQT-1103":
                    // Text that is not blank is rewritten as the decimal form of the integer
                    // StringToInt32 returns, before it is compared. A blank or null value is left
                    // untouched.
                    if (!string.IsNullOrWhiteSpace(FieldDataText))
                    {
                        FieldDataText = StringToInt32(FieldDataText).ToString();
                    }
                    // The choice here is a comparison expression, not a list. FieldNameRelated
                    // names what the value is compared with, and |= 129 keeps the mask bits
                    // already set.
                    ValidFieldDataChoices = ">0";
                    FieldNameRelated = "zero";
                    _FieldCompValData.ErrorMask |= 129;
                    break;

                case "CQT-1103":
                case "CSM-1121":
                case "PQT-1104":
                    // This field is checked over passes, and _validationPassNum picks the rules. A
                    // pass number other than 1 or 2 changes nothing.
                    if (_validationPassNum == 1)
                    {
                        if (!string.IsNullOrWhiteSpace(FieldDataText))
                        {
                            FieldDataText = StringToInt32(FieldDataText).ToString();
                        }
                        // The mask gets 2177, which is 2048 + 129. That adds the 129 bits used by
                        // the fields above and the 2048 bit that pass 2 uses alone.
                        _FieldCompValData.ErrorMask |= 2177;
                        // For classes 2, 4 and 5, the count may not exceed the number in RefFld2.
                        // Other classes must match it exactly. A RefFld2 of 150 gives "<=150" or
                        // "=150".
                        if (StringHelpers.ContainedInSet("2,4,5", _FieldCompValData.RefFld1))
                        {
                            ValidFieldDataChoices = "<=" + StringToInt32(_FieldCompValData.RefFld2).ToString();
                        }
                        else
                        {
                            ValidFieldDataChoices = "=" + StringToInt32(_FieldCompValData.RefFld2).ToString();
                        }
                        FieldNameRelated = _FieldCompValData.RefFldName2;
                        // A second pass is asked for only when ValidateParentChildPieceCounts is
                        // true. Otherwise pass 2 never happens for this field.
                        if (ValidateParentChildPieceCounts)
                        {
                            _validationNumPasses = 2;
                        }
                    }
                    else if (_validationPassNum == 2)
                    {
                        // On the second pass, ErrorMask is replaced with 2048 alone. The value
                        // must then equal the number in RefFld3, which RefFldName3 names.
                        _FieldCompValData.ErrorMask = 2048;
                        ValidFieldDataChoices = "=" + StringToInt32(_FieldCompValData.RefFld3).ToString();
                        FieldNameRelated = _FieldCompValData.RefFldName3;
                    }
                    break;

                case "CSM-1124":
                    ValidFieldDataChoices = " ,A,C,D,R,X,P,T";
                    break;

                case "CSM-1125":
                    {
                        // The text is built from the class description plus " limits".
                        FieldErrorMsg = MDTypes.SegmentClassDesc(_FieldCompValData.RefFld1, string.Empty) + " limits";
                        string mailClass = _FieldCompValData.RefFld1;
                        if (mailClass == "2" || mailClass == "4" || mailClass == "5" || mailClass == "6")
                        {
                            ValidFieldDataChoices = "A,N,U";
                        }
                        else
                        {
                            ValidFieldDataChoices = "A,N,U,Y";
                        }
                        _FieldDataRequiredOption = 0;
                        ValidFieldDataChoices = ", ";
                        break;
                    }

                case "CSM-1126":
                    ValidFieldDataChoices = "L,N,P,S";
                    break;

                case "CSM-1132":
                    ValidFieldDataChoices = " ,N,Y";
                    break;

                case "CSM-1133":
                    // Only when RefFld1 is "Y" does this field get required option 3 and the
                    // message about a missing sibling. Any other value leaves both as they were.
                    if (_FieldCompValData.RefFld1 == "Y")
                    {
                        FieldErrorMsg = "A Sibling container has been selected but not identified";
                        _FieldDataRequiredOption = 3;
                    }
                    break;

                case "CSM-1160":
                    FieldErrorMsg = MDTypes.SegmentClassDesc(_FieldCompValData.RefFld1, string.Empty) + " Label Types";
                    // All classes share the choices "1,2,3,4". Only the class description in the
                    // message changes.
                    ValidFieldDataChoices = "1,2,3,4";
                    break;

                case "CQT-1105":
                    ValidFieldDataChoices = "A,B,D,N,O,P,Q,S";
                    break;

                case "CQT-1008":
                case "MIR-1121":
                    // Unlike most class switches here, class "A" has its own numeric list. An
                    // unknown class gets the widest letter list.
                    switch (_FieldCompValData.RefFld1)
                    {
                        case "1":
                            ValidFieldDataChoices = "E,H,L1,L2,L3,L4,N,O,S";
                            break;
                        case "2":
                        case "5":
                        case "6":
                            ValidFieldDataChoices = "A,B,D,E,FB,FF,H,K,L,L6,N,S";
                            break;
                        case "3":
                            ValidFieldDataChoices = "A,A1,B,B1,D,E,F,H,J,L,L6,L7,L8,N,O,S";
                            break;
                        case "4":
                            ValidFieldDataChoices = "D,N,R,S,T,U,V,W,Z1,Z2";
                            break;
                        case "A":
                            ValidFieldDataChoices = "1,2,3,4,5,7,8,9,0";
                            break;
                        default:
                            ValidFieldDataChoices = "A,B,C,D,E,F,G,H,I,J,K,L,L6,L7,L8,M,N,O,R,S,T,U,V,W,X,Y,Z1,Z2";
                            break;
                    }
                    // Two lists may be added after the class list. Four codes are added when
                    // RefFld2 is N or O. A longer set is added for any class from 1 to 6.
                    if (_FieldCompValData.RefFld2.Length > 0 && StringHelpers.ContainedInSet("N,O", _FieldCompValData.RefFld2))
                    {
                        ValidFieldDataChoices += ",AF,BF,JF,NF";
                    }
                    // For classes 1 to 6, this long list is added after the base list. Class "A"
                    // and unknown classes get only their own base list, plus the RefFld2 codes.
                    if (StringHelpers.ContainedInSet("1,2,3,4,5,6", _FieldCompValData.RefFld1))
                    {
                        ValidFieldDataChoices += ",DF,G,K,L1,L2,L3,L4,L5,L6,L7,L8,N5,N6,NG,NK,P5,P6,P7,P8,PE,PG,PI,PK,PM,PQ,PR,R1,R2";
                    }
                    break;

                case "CQT-1009":
                case "MIR-1108":
                    // Classes 1, 2, 5 and 6 exclude "Y". All other class values allow it.
                    if (StringHelpers.ContainedInSet("1,2,5,6", _FieldCompValData.RefFld1))
                    {
                        ValidFieldDataChoices = "B,C,D,I,N,O,S";
                    }
                    else
                    {
                        ValidFieldDataChoices = "B,C,D,I,N,O,S,Y";
                    }
                    // This reads the required option as it stood on entry. If it was 0, both lists
                    // are replaced and only a blank is valid.
                    if (_FieldDataRequiredOption == 0)
                    {
                        ValidFieldDataChoices = " ";
                    }
                    break;

                case "CQT-1010":
                    // Classes 1, 3 and 4 may use only "O". Classes 2 and 5 exclude "O". Any other
                    // value allows the full list.
                    switch (_FieldCompValData.RefFld1)
                    {
                        case "1":
                        case "3":
                        case "4":
                            ValidFieldDataChoices = "O";
                            break;
                        case "2":
                        case "5":
                            ValidFieldDataChoices = "N,R,S";
                            break;
                        default:
                            ValidFieldDataChoices = "N,O,R,S";
                            break;
                    }
                    break;

                case "CQT-1011":
                    // This follows the same class split as CQT-1010, with "I" and "N" in place of
                    // "N,R,S".
                    switch (_FieldCompValData.RefFld1)
                    {
                        case "1":
                        case "3":
                        case "4":
                            ValidFieldDataChoices = "O";
                            break;
                        case "2":
                        case "5":
                            ValidFieldDataChoices = "I,N";
                            break;
                        default:
                            ValidFieldDataChoices = "I,N,O";
                            break;
                    }
                    break;

                case "MIR-1118":
                case "PQT-1102":
                    ValidFieldDataChoices = "A,B,C,D,F,H,I,K,L,M,O,R,S,T,U,V,W,X";
                    break;

                case "WSR-1014":
                case "WSR-1015":
                case "WSR-1102":
                case "WSR-1103":
                case "WSR-1104":
                    // For classes 1 and 2, the message says the record is not valid for the class.
                    // The choices become spaces as long as the field, so a four-character field
                    // gives "    ".
                    if (StringHelpers.ContainedInSet("1,2", _FieldCompValData.RefFld1))
                    {
                        FieldErrorMsg = "Record Not Valid for " + MDTypes.SegmentClassDesc(_FieldCompValData.RefFld1, string.Empty);
                        ValidFieldDataChoices = string.Empty;
                        ValidFieldDataChoices = ValidFieldDataChoices.PadRight(FieldDataText.Length);
                    }
                    break;

                case "WSR-1101":
                    {
                        string mailClass = _FieldCompValData.RefFld1;
                        // Classes 1 and 4 may only leave this field blank. The padding follows
                        // FieldDataText's length. Other classes keep the choices they had on
                        // entry.
                        if (mailClass == "1" || mailClass == "4")
                        {
                            ValidFieldDataChoices = string.Empty;
                            ValidFieldDataChoices = ValidFieldDataChoices.PadRight(FieldDataText.Length);
                        }
                        break;
                    }

                case "MSR-1020":
                    ValidFieldDataChoices = "C,N,P";
                    break;

                case "MSR-1022":
                    ValidFieldDataChoices = "E,F,O,S,T";
                    break;

                case "PAR-1104":
                    ValidFieldDataChoices = "C,D";
                    break;

                case "SFR-1019":
                    ValidFieldDataChoices = "B,C,D,E,F,G,H,I,J,K,L,M,N,O,P,Q,R,S,T,U,V,W,X";
                    break;

                case "MIR-1109":
                case "MPU-1127":
                    ValidFieldDataChoices = "N,O,Y";
                    break;

                case "CCR-1001":
                case "CPT-1001":
                case "CQT-1001":
                case "CSM-1001":
                case "EPD-1001":
                case "HDR-1001":
                case "ICR-1001":
                case "IMR-1001":
                case "MCR-1001":
                case "MIR-1001":
                case "MPA-1001":
                case "MPU-1001":
                case "MSR-1001":
                case "OCI-1001":
                case "PAR-1001":
                case "PBC-1001":
                case "PDR-1001":
                case "PLR-1001":
                case "PQT-1001":
                case "RMB-1001":
                case "RMR-1001":
                case "RMS-1001":
                case "SEG-1001":
                case "SFB-1001":
                case "SFR-1001":
                case "SNR-1001":
                case "UPA-1001":
                case "WSR-1001":
                    // The 1001 field of each record type must equal the reference value exactly.
                    // The mask is replaced with 1024, and the text is checked as alphanumeric.
                    ValidFieldDataChoices = _FieldCompValData.RefFld1;
                    _FieldCompValData.ErrorMask = 1024;
                    _FieldComplianceDataType = MDImportFieldTypes.AlphaNumeric;
                    break;

                case "CQT-1007":
                    // Class 4 takes priority. When RefFld1 is not "4", a "D" in RefFld2 also
                    // forces a 5-digit ZIP type. Otherwise the type and message stay as they were.
                    if (_FieldCompValData.RefFld1 == "4")
                    {
                        _FieldComplianceDataType = MDImportFieldTypes.Zip5;
                        FieldErrorMsg = "5-digit ZIP required for Package Services";
                    }
                    else if (_FieldCompValData.RefFld2 == "D")
                    {
                        _FieldComplianceDataType = MDImportFieldTypes.Zip5;
                        FieldErrorMsg = "5-digit ZIP required for DDU";
                    }
                    break;

                case "CCR-2000":
                case "CPT-2000":
                case "CQT-2000":
                case "CSM-2000":
                case "EPD-2000":
                case "ICR-2000":
                case "IMR-2000":
                case "MCR-2000":
                case "MIR-2000":
                case "MPA-2000":
                case "MPU-2000":
                case "MSR-2000":
                case "OCI-2000":
                case "PAR-2000":
                case "PBC-2000":
                case "PDR-2000":
                case "PLR-2000":
                case "PQT-2000":
                case "RMB-2000":
                case "RMR-2000":
                case "RMS-2000":
                case "SEG-2000":
                case "SFB-2000":
                case "SFR-2000":
                case "SNR-2000":
                case "UPA-2000":
                case "WSR-2000":
                    // The 2000 field of each listed record type takes its choices from
                    // MDTypes.RecordStatusValues.
                    ValidFieldDataChoices = MDTypes.RecordStatusValues();
                    break;

                case "SEG-1121":
                    // The 32 bit is added to the existing mask, and the field is checked as
                    // numeric.
                    _FieldCompValData.ErrorMask |= 32;
                    _FieldComplianceDataType = MDImportFieldTypes.Numeric;
                    break;

                case "MPA-1102":
                    // Trailing characters are trimmed first, so the numeric check sees only the
                    // value and not its padding.
                    FieldDataText = FieldDataText.TrimEnd();
                    _FieldCompValData.ErrorMask |= 32;
                    _FieldComplianceDataType = MDImportFieldTypes.Numeric;
                    break;

                case "MPA-1109":
                    // At compliance level 4 or above, the field becomes required (option 2), and
                    // class 1 excludes "V". Below level 4, nothing is set.
                    if (MDComplianceLevel >= 4)
                    {
                        _FieldDataRequiredOption = 2;
                        if (_FieldCompValData.RefFld1 == "1")
                        {
                            ValidFieldDataChoices = "B,C,D,O,T";
                        }
                        else
                        {
                            ValidFieldDataChoices = "B,C,D,O,T,V";
                        }
                    }
                    break;

                case "MPA-1110":
                    // Unless RefFld1 is "T", the only valid value is 40 spaces, so the field must
                    // be left blank.
                    if (_FieldCompValData.RefFld1 != "T")
                    {
                        FieldErrorMsg = "CAPS Reference Number is not valid when CAPS is not the Payment option";
                        ValidFieldDataChoices = new string(' ', 40);
                    }
                    break;

                case "MPA-1111":
                    ValidFieldDataChoices = "A,C,G,H,I,L,M,P,S";
                    // "T" is added only when RefFld1 is 2, 3 or 5.
                    if (StringHelpers.ContainedInSet("2,3,5", _FieldCompValData.RefFld1))
                    {
                        ValidFieldDataChoices += ",T";
                    }
                    break;

                case "CSM-1104":
                    ValidFieldDataChoices = "A,AA,AB,AC,AD,AE,AF,AG,AH,AI,AJ,AK,AL,AM,AN,AO,AP,AQ,B,BA,BB,BC,BD,BE,BF,BG,BH,BI,BJ,BK,BL,BM,C,D,E,F,G,H,I,J,K,M,N,P,Q,R,S,T,U,V,W,X,Y,Z";
                    break;

                case "CSM-1167":
                    // The data type becomes AlphaNumeric when any one holds: RefFld1 is A to D, or
                    // the text starts with "ORIGIN" or "LOC". Otherwise the type is left as it
                    // was.
                    if (StringHelpers.ContainedInSet("A,B,C,D", _FieldCompValData.RefFld1) || FieldDataText.StartsWith("ORIGIN") || FieldDataText.StartsWith("LOC"))
                    {
                        _FieldComplianceDataType = MDImportFieldTypes.AlphaNumeric;
                    }
                    break;

                case "PDR-1127":
                case "SEG-1147":
                    ValidFieldDataChoices = "0,1,2,3,4,5,6,7,8";
                    break;

                case "SEG-1146":
                    ValidFieldDataChoices = " ,F,M";
                    break;

                case "MPU-1128":
                    ValidFieldDataChoices = " ,N,R";
                    break;

                case "CSM-1181":
                    ValidFieldDataChoices = " ,L,O";
                    break;

                case "CQT-1112":
                    // Only at level 4 or above. RefFld1 picks both the choices and the message:
                    // "F" allows only F, "M" allows four values, and anything else allows B, O or
                    // P.
                    if (MDComplianceLevel >= 4)
                    {
                        if (_FieldCompValData.RefFld1 == "F")
                        {
                            ValidFieldDataChoices = "F";
                            FieldErrorMsg = "when SEG Full-Service Participation Indicator is F (0553).";
                        }
                        else if (_FieldCompValData.RefFld1 == "M")
                        {
                            ValidFieldDataChoices = "B,F,O,P";
                            FieldErrorMsg = "when SEG Full-Service Participation Indicator is M.";
                        }
                        else
                        {
                            ValidFieldDataChoices = "B,O,P";
                            FieldErrorMsg = "when SEG Full-Service Participation Indicator is blank (3834).";
                        }
                        // A field that is blank after trimming has its message replaced with the
                        // required-field text, whatever branch ran above.
                        if (_FieldDataLengthTrimmed == 0)
                        {
                            FieldErrorMsg = "- Service Level Indicator is a required field in the CQT file (3692).";
                        }
                    }
                    break;

                case "PBC-1117":
                case "PDR-1117":
                    ValidFieldDataChoices = " ,S,T,W,X";
                    break;

                case "MPU-1132":
                case "CPT-1156":
                    ValidFieldDataChoices = "F,M";
                    // The choices are always F or M. Only at level 4 or above, with class 3 and
                    // RefFld2 IR, MP or NP, is the field made required (option 2).
                    if (MDComplianceLevel >= 4 && _FieldCompValData.RefFld1 == "3" && StringHelpers.ContainedInSet("IR,MP,NP", _FieldCompValData.RefFld2))
                    {
                        _FieldDataRequiredOption = 2;
                    }
                    break;

                case "MPU-1133":
                case "CPT-1157":
                    ValidFieldDataChoices = "C,N";
                    // The choices are always C or N. The field becomes required only at level 4 or
                    // above, with class 3 and RefFld2 exactly "FL".
                    if (MDComplianceLevel >= 4 && _FieldCompValData.RefFld1 == "3" && _FieldCompValData.RefFld2 == "FL")
                    {
                        _FieldDataRequiredOption = 2;
                    }
                    break;

                case "MPU-1131":
                case "CPT-1154":
                    ValidFieldDataChoices = "A,B,C,D,MB";
                    break;

                case "CPT-1155":
                    ValidFieldDataChoices = "A,A1,A2,A3,B,B1,C,C1,E";
                    break;

                case "PQT-1114":
                    ValidFieldDataChoices = "";
                    break;

                case "PDR-1122":
                case "PBC-1122":
                    // All four conditions must hold before the error is logged. The Length checks
                    // mean an empty RefFld1 or RefFld2 skips the check without calling
                    // ContainedInSet.
                    if (MDComplianceLevel >= 4
                        && _FieldCompValData.RefFld1.Length > 0 && StringHelpers.ContainedInSet("F,M", _FieldCompValData.RefFld1)
                        && _FieldCompValData.RefFld2.Length > 0 && StringHelpers.ContainedInSet("B,F", _FieldCompValData.RefFld2)
                        && _FieldDataLengthTrimmed < 31)
                    {
                        // The message includes RefFld2, and the error is logged at once rather
                        // than left to a later check.
                        FieldErrorMsg = "must be 31 characters when CQT Service Level Indicator is " + _FieldCompValData.RefFld2 + " (0561)";
                        ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidFieldLength, FieldErrorMsg);
                    }
                    break;

                case "CSM-1184":
                    // Only an 8-character value at level 4 or above is checked. Only dates later
                    // than DateTime.MinValue are range-checked.
                    if (MDComplianceLevel >= 4 && _FieldDataLengthTrimmed == 8)
                    {
                        DateTime fieldDate = DateParse(FieldDataText);
                        if (fieldDate > DateTime.MinValue)
                        {
                            // Both bounds come from DateTime.Now, time of day included. A check
                            // made on the 31st of a month accepts dates from the 1st through a
                            // year after the 31st.
                            DateTime earliest = DateTime.Now.Subtract(TimeSpan.FromDays(30d));
                            DateTime latest = DateTime.Now.Add(TimeSpan.FromDays(365d));
                            ValLogMessageDateNotInRange(MDImportErrorLevels.Error, fieldDate, earliest, latest, "from 30 days before to 1 year after today's date");
                        }
                    }
                    break;

                case "CSM-1117":
                case "CSM-1172":
                    // The field and the mailing date in RefFld1 must both be 8 characters long,
                    // and both must parse to dates later than DateTime.MinValue before the window
                    // is checked.
                    if (MDComplianceLevel >= 4 && _FieldDataLengthTrimmed == 8 && _FieldCompValData.RefFld1.Length == 8)
                    {
                        DateTime fieldDate = DateParse(FieldDataText);
                        DateTime mailingDate = DateParse(_FieldCompValData.RefFld1);
                        if (mailingDate > DateTime.MinValue && fieldDate > DateTime.MinValue)
                        {
                            // The window is centred on the mailing date, not today. A mailing date
                            // of March 31 allows from March 1 to April 30.
                            DateTime earliest = mailingDate.Subtract(TimeSpan.FromDays(30d));
                            DateTime latest = mailingDate.Add(TimeSpan.FromDays(30d));
                            ValLogMessageDateNotInRange(MDImportErrorLevels.Error, fieldDate, earliest, latest, "from 30 days before to 30 days after PostageStatementMailingDate");
                        }
                    }
                    break;

                case "MPA-1112":
                    // Only at compliance level exactly 3 is anything checked. Trimmed lengths of
                    // 0, 9 and 15 pass, and any other length logs an invalid-length error.
                    if (MDComplianceLevel == 3 && _FieldDataLengthTrimmed != 0 && _FieldDataLengthTrimmed != 9 && _FieldDataLengthTrimmed != 15)
                    {
                        FieldErrorMsg = "Expected 9 or 15 characters";
                        ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidFieldLength, FieldErrorMsg);
                    }
                    break;

                case "CSM-1109":
                    // The 256 bit is added to the mask before ValForeignKeyIsMissing runs, so that
                    // check already sees the bit.
                    _FieldCompValData.ErrorMask |= 256;
                    ValForeignKeyIsMissing();
                    break;
            }
        }
    }
}
