/*
 * Fills a shared ComplianceValidationDataExt object in place with the validation settings for one
 * field under two newer versions. A field code such as CQT-1008 joins a file prefix and a field
 * number, and row is indexed by the bare field number, as in row["1006"].
 * PrepareValidationCriteriaV2301 handles its own codes and passes every other code to
 * PrepareValidationCriteriaV2201, which passes its leftovers to PrepareValidationCriteriaV2101. So
 * the newest version that lists a code decides that code's settings. Some rules read related CSM
 * and SEG records through depReferences, or depend on whether ShipDateAfterImplementation reports
 * a cutoff as passed.
 */
using MailDatFlatFile.Model;
using MailDatFlatFile.Model.FileModels;
using MailDatFlatFile.Model.ForeignKeys;
using System;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;

namespace MailDatFlatFile.Helpers
{
    public static partial class ValidationCriteriaHelper
    {

        /// <summary>
        /// Applies the V2201 rules by overwriting members of valData. A code matched here never
        /// reaches V2101, even when its case ends up setting nothing. The complianceLevel, val,
        /// mdStream, mdTable and msgLogger arguments are only handed on, unchanged, to the V2101
        /// fallback.
        /// </summary>
        private static void PrepareValidationCriteriaV2201(MDImportComplianceLevels complianceLevel, string val, string fieldCode, RowModelBase row, DependentReferences depReferences, MDFileStream mdStream, ComplianceValidationDataExt valData, MailDatTableImportBase mdTable, MDMessageLogger msgLogger)
        {
            // The switch is on the full code, file prefix included, so the same field number in
            // different files, such as RMS-1004 and RMR-1004, needs its own case.
            switch (fieldCode)
            {
                case "HDR-1162":
                    valData.RequiredOption = 0;
                    break;

                case "HDR-1192":
                    valData.RequiredOption = 2;
                    valData.ErrorMask = 17;
                    // The list depends on the ship-date cutoff check, not on the file version. A
                    // V2201 file shipping after the cutoff gets the later value.
                    if (depReferences.ShipDateAfterImplementation(new DateTime(2023, 07, 09)))
                    {
                        valData.ValidFieldDataChoices = "0.7";
                    }
                    else
                    {
                        valData.ValidFieldDataChoices = "0.4";
                    }
                    break;

                case "CSM-1104":
                    valData.ValidFieldDataChoices = "A,AA,AB,AC,AD,AE,AF,AG,AH,AI,AJ,AK,AL,AM,AN,AO,AP,AQ,AR,AS,AT,B,BA,BB,BC,BD,BE,BF,BG,BH,BI,BJ,BK,BL,BM,C,D,G,H,I,J,K,M,N,P,Q,R,S,T,U,V,W,X,Y,Z";
                    // The choice list is fixed, and only whether the field is required follows
                    // field 1132 of the same row: 0 for Y in any case, 2 for anything else. Field
                    // 1132 must be non-null, because ToUpperInvariant is called on it.
                    if (row["1132"].ToUpperInvariant() == "Y")
                    {
                        valData.RequiredOption = 0;
                    }
                    else
                    {
                        valData.RequiredOption = 2;
                    }
                    break;

                case "CSM-1106":
                    valData.ValidFieldDataChoices = "A,B,C,D,E,H,J,K,L,N,O,OT,Q,R,S,T";
                    // Unlike CSM-1104, only the Y case sets RequiredOption. For any other value,
                    // whatever RequiredOption already held stays as it was.
                    if (row["1132"].ToUpperInvariant() == "Y")
                    {
                        valData.RequiredOption = 0;
                    }
                    break;

                case "CCR-1002":
                    valData.ValidFieldDataChoices = "1X,AD,CB,CO,CP,CR,CT,DC,EM,GS,HM,IV,ME,MT,NF,NP,OS,PI,PM,PP,PS,RE,RG,RR,RT,SB,SS,VP,VV";
                    // MM is appended to the list assigned just above, so the assignment must come
                    // first or the result would start with a comma.
                    if (depReferences.ShipDateAfterImplementation(new DateTime(2023, 07, 09)))
                    {
                        valData.ValidFieldDataChoices += ",MM";
                    }
                    break;

                case "CPT-1111":
                case "MPU-1112":
                    //Remark 22
                    string rate_category_reference_component_code = null;
                    // The prefix before the dash selects the file. That choice decides which
                    // column holds the rate category reference component code: MPU reads field
                    // 1111 and CPT reads field 1110.
                    var mdfile = fieldCode.Split('-')[0].ToEnum<MDFiles>();
                    switch (mdfile)
                    {
                        case MDFiles.MPU:
                            rate_category_reference_component_code = row["1111"];
                            break;
                        case MDFiles.CPT:
                            rate_category_reference_component_code = row["1110"];
                            break;
                    }

                    // Each code value picks a base list, and CPT rows get extra codes appended to
                    // it. A blank, null or unlisted value goes to default. Example: code 3 gives
                    // R,N,T for MPU and R,N,T,M for CPT.
                    switch (rate_category_reference_component_code)
                    {
                        case "1":       // POD or CVM
                            valData.ValidFieldDataChoices = "R,E,E1,E2,E7,J,K,O,T,T1,T2,T3,T4,T5,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0";
                            if (mdfile == MDFiles.CPT)
                            {
                                valData.ValidFieldDataChoices += ",I,M,Z";
                            }
                            break;
                        case "2":       // Plantload
                        case "5":       // Other Qualified iPas-based system
                            valData.ValidFieldDataChoices = "C,N,R,S,W,Y";
                            if (mdfile == MDFiles.CPT)
                            {
                                valData.ValidFieldDataChoices += ",H,M,Z";
                            }
                            break;
                        case "3":       // AMS
                            valData.ValidFieldDataChoices = "R,N,T";
                            if (mdfile == MDFiles.CPT)
                            {
                                valData.ValidFieldDataChoices += ",M";
                            }
                            break;
                        case "4":       // Mail.dat Guided
                            valData.ValidFieldDataChoices = "B,D,F,L,P";
                            if (mdfile == MDFiles.CPT)
                            {
                                valData.ValidFieldDataChoices += ",M";
                            }
                            break;
                        default:        // Blank
                            valData.ValidFieldDataChoices = "A,B,C,D,E,E1,E2,E7,F,J,K,L,N,P,R,S,T,T1,T2,T3,T4,T5,O,W,Y,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0";
                            if (mdfile == MDFiles.CPT)
                            {
                                valData.ValidFieldDataChoices += ",I,H,M,Z";
                            }
                            break;
                    }
                    break;

                case "MPU-1123":
                    valData.RequiredOption = 2;
                    valData.ValidFieldDataChoices = "U,Y,N";
                    valData.ErrorMask = 17;
                    break;


                case "CQT-1008":
                    // The allowed codes depend on the segment the row belongs to. Field 1006 names
                    // a CSM record, and that record's SegmentID leads to the SEG record. If either
                    // lookup yields null, valData is left untouched, and because this case
                    // matched, the older rules are not consulted.
                    var CSM_ID = row["1006"];
                    var csmmdr = depReferences.CSM[CSM_ID];
                    if (csmmdr != null)
                    {
                        var segmdr = depReferences.SEG[csmmdr.SegmentID];
                        if (segmdr != null)
                        {
                            var ClassDefiningPrep = segmdr.ClassDefiningPreparation;
                            // ClassDefiningPreparation picks the base list. Any value outside the
                            // named cases, blank included, gets the broad default list.
                            switch (ClassDefiningPrep)
                            {
                                case "1":       // Letter Size
                                    valData.ValidFieldDataChoices = "E,H,L1,L2,L3,L4,N,O,S,SD,TE,TK,TQ,TR";
                                    break;

                                case "2":       // Flat-Size Automation
                                case "5":       // Special Pieces
                                case "6":       // Irregular
                                    valData.ValidFieldDataChoices = "A,B,D,E,FB,FF,H,K,L,L6,N,S";
                                    break;

                                case "3":       // Flat-Size Non-Automation
                                    valData.ValidFieldDataChoices = "A,A1,B,B1,C,C1,D,D1,E,F,H,J,L,L6,L7,L8,N,O,S";
                                    break;

                                case "4":       // Parcel/Package
                                    valData.ValidFieldDataChoices = "D,N,R,S,T,TE,TK,TQ,TR,U,V,W,Z1,Z2";
                                    break;

                                case "A":       // CABP
                                    valData.ValidFieldDataChoices = "1,2,3,4,5,7,8,9,0";
                                    break;

                                default:        // Blank
                                    valData.ValidFieldDataChoices = "A,B,C,D,E,F,G,H,I,J,K,L,L6,L7,L8,M,N,O,R,S,SD,T,TE,TK,TQ,TR,U,V,W,X,Y,Z1,Z2";
                                    break;
                            }

                            // Preparations 1 to 6 get a shared block of extra codes appended after
                            // their base list. Preparation A and all other values keep only their
                            // base list.
                            if ("1,2,3,4,5,6".ContainedInSet(ClassDefiningPrep))
                            {
                                //Remark 22
                                //OBSERVATION: the validation XLS did not indicate LT, or FL as well as first class Cards
                                valData.ValidFieldDataChoices += ",DF,FC,FF,FN,FS,G,K,L1,L2,L3,L4,L5,L6,L7,L8,N5,N6,NG,NK,PO,P5,P6,P7,P8,PE,PG,PI,PK,PM,PQ,PR,R1,R2";
                            }

                            // When field 1112 is F, certain pairs of preparation and processing
                            // category replace the whole list, dropping the extras appended above,
                            // and set FieldErrorMsg. Example: preparation 3 with category LT gives
                            // A,B,C,D,O,E,H,L1,L2 and the message " for Standard Mail Letters
                            // (3805) when CQT Service Level Indicator is F". Pairs that are not
                            // listed keep the list built above.
                            if (row["1112"] == "F")
                            {
                                //Remark 21
                                switch (ClassDefiningPrep)
                                {
                                    case "1":       // Letter Size
                                        if ("LT,FL,CD".ContainedInSet(segmdr.PrincipleProcessingCategory))
                                        {
                                            // The message word follows the category: LT gives
                                            // Letters, FL gives Flats, and any other value that
                                            // passed the test above gives Cards.
                                            valData.FieldErrorMsg = $" for First-Class {(segmdr.PrincipleProcessingCategory == "LT" ? "Letters" : segmdr.PrincipleProcessingCategory == "FL" ? "Flats" : "Cards")} (3804)";
                                            valData.ValidFieldDataChoices = "E,H,L1,L2,L3,L4";
                                        }
                                        break;

                                    case "2":       // Flat-Size Automation
                                        // Field 1011 chooses between the in-county and out-county
                                        // Periodicals rules. When it matches I, LT and FL each get
                                        // a narrowed list. Otherwise only LT is narrowed, and its
                                        // list adds FB but drops L.
                                        if ("I".ContainedInSet(row["1011"]))
                                        {
                                            if ("LT".ContainedInSet(segmdr.PrincipleProcessingCategory))
                                            {
                                                valData.FieldErrorMsg = " for Periodicals in-county Letters (3807)";
                                                valData.ValidFieldDataChoices = "A,B,D,E,H,O,L,L1,L2,L3,L4";
                                            }
                                            else if ("FL".ContainedInSet(segmdr.PrincipleProcessingCategory))
                                            {
                                                valData.FieldErrorMsg = " for Periodicals in-county Flats (3808)";
                                                valData.ValidFieldDataChoices = "A,B,D,E,H,O,L,L1,L2,L3,L4";
                                            }
                                        }
                                        else
                                        {
                                            if ("LT".ContainedInSet(segmdr.PrincipleProcessingCategory))
                                            {
                                                valData.FieldErrorMsg = " for Periodicals out-county Letters (3809)";
                                                valData.ValidFieldDataChoices = "A,B,D,E,H,O,L1,L2,L3,L4,FB";
                                            }
                                        }
                                        break;


                                    case "3":       // Flat-Size Non_Automation
                                        if ("LT".ContainedInSet(segmdr.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = " for Standard Mail Letters (3805)";
                                            valData.ValidFieldDataChoices = "A,B,C,D,O,E,H,L1,L2";
                                        }
                                        else if ("FL".ContainedInSet(segmdr.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = " for Standard Mail Flats (3806)";
                                            valData.ValidFieldDataChoices = "A,B,D,O,E,H,L3,L4";
                                        }
                                        break;

                                    case "4":       // Parcel/Package
                                                    //Remark 23
                                        if ("FL".ContainedInSet(segmdr.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = $" for Package Services Flats (3810)";
                                            valData.ValidFieldDataChoices = "E,H,L3,L4,A,B,D,N,O";
                                        }
                                        break;
                                }

                                // The suffix is added only when FieldErrorMsg is non-empty, which
                                // covers a branch above having set it. FieldErrorMsg must be
                                // non-null here, because its Length is read. A message already on
                                // valData before this method ran would also get the suffix.
                                if (valData.FieldErrorMsg.Length > 0)
                                {
                                    valData.FieldErrorMsg += " when CQT Service Level Indicator is F";
                                }
                            }
                        }
                    }
                    break;

                case "CQT-1101":
                    valData.ValidFieldDataChoices = "1,2,3,4,5,6,7,8,9,A,C,D,E,F,G,M,N,P,Q,R,S,X,T,U,V,W";
                    valData.ErrorMask = 16;
                    break;

                /*********************************  SFR  *******************************/

                case "SFR-1019":
                    valData.ValidFieldDataChoices = "B,B2,B3,C,CA,CD,C2,D,DP,E,E2,EB,F,F2,H,HM,HZ,J,J2,K,L,L1,L2,L3,L4,M,NP,PP,PR,SC,U,V,X,Y,Z1,Z2";
                    break;

                case "SFR-1121":
                    // Only rows whose field 1019 is B2 or B3 get settings here. Any other value
                    // leaves valData unchanged, and V2101 is not consulted.
                    switch (row["1019"])
                    {
                        case "B2":
                            valData.ValidFieldDataChoices = "A,C,D,F,G,H";
                            valData.RequiredOption = 2;
                            valData.ErrorMask = 17;
                            break;

                        case "B3":
                            valData.ValidFieldDataChoices = "D,F,G,H";
                            valData.RequiredOption = 2;
                            valData.ErrorMask = 17;
                            break;
                    }
                    break;

                case "PQT-1102":
                    valData.ValidFieldDataChoices = "A,B,C,D,F,H,I,K,L,M,O,R,S,T,U,V,W,9";
                    break;

                case "RMS-1003":
                // These three fields change only RequiredOption. Every other setting is whatever
                // valData already holds.
                case "RMS-1004":
                case "RMS-1006":
                    valData.RequiredOption = 2;
                    break;

                case "RMS-1005":
                    // C is always allowed, and S is added only when the ship date is past the
                    // cutoff.
                    valData.ValidFieldDataChoices = (depReferences.ShipDateAfterImplementation(new DateTime(2023, 07, 09)) ? "C,S" : "C");
                    valData.RequiredOption = 2;
                    valData.ErrorMask = 17;
                    break;


                case "RMS-1010":
                    //Remark 24
                    valData.ValidFieldDataChoices = "Y,N";
                    valData.RequiredOption = 2;
                    valData.ErrorMask = 17;
                    break;

                case "RMS-1011":
                    //Remark 25
                    valData.ValidFieldDataChoices = "Y,N";
                    valData.RequiredOption = 2;
                    valData.ErrorMask = 17;
                    break;


                case "RMS-1012":
                    //Remark 26
                    valData.MDComplianceDataType = MDTablesDataSection.ComplianceDataTypes.TwoDigitsFollowForMinus;
                    valData.ErrorMask = 35;

                    //By default, when the data type is MDTablesDataSection.ComplianceDataTypes.TwoDigitsFollowForMinus, 
                    //an error will happen when the field is empty
                    //This message will help to override that expectation
                    valData.RequiredOption = 2;
                    break;

                case "RMS-1013":
                    //Remark 27
                    valData.MDComplianceDataType = MDTablesDataSection.ComplianceDataTypes.TwoDigitsFollowForMinus;
                    valData.ErrorMask = 34;
                    break;


                case "RMS-1014":
                case "MPU-1113":
                case "CPT-1112":
                    //Remark 28
                    valData.ValidFieldDataChoices = "LT,FL,CD,MP,IR,OS,PF,CM,NP";
                    valData.RequiredOption = 2;
                    valData.ErrorMask = 17;
                    break;

                case "RMR-1004":
                case "RMB-1004":
                    valData.ValidFieldDataChoices = "A,B,C";
                    break;

                // Codes not listed here fall back to the V2101 rules with every argument
                // unchanged.
                default:
                    PrepareValidationCriteriaV2101(complianceLevel, val, fieldCode, row, depReferences, mdStream, valData, mdTable, msgLogger);
                    break;
            }
        }

        /// <summary>
        /// Applies the V2301 changes. Codes listed here take these settings and skip the V2201 and
        /// V2101 rules entirely, and all other codes go to V2201 unchanged.
        /// </summary>
        private static void PrepareValidationCriteriaV2301(MDImportComplianceLevels complianceLevel, string val, string fieldCode, RowModelBase row, DependentReferences depReferences, MDFileStream mdStream, ComplianceValidationDataExt valData, MailDatTableImportBase mdTable, MDMessageLogger msgLogger)
        {
            switch (fieldCode)
            {
                case "SFR-1019":
                    // This is the V2201 list without M.
                    valData.ValidFieldDataChoices = "B,B2,B3,C,CA,CD,C2,D,DP,E,E2,EB,F,F2,H,HM,HZ,J,J2,K,L,L1,L2,L3,L4,NP,PP,PR,SC,U,V,X,Y,Z1,Z2";
                    break;

                case "CQT-1008":
                    // This repeats the V2201 CQT-1008 rules line for line. Because this case
                    // matches first under V2301, an edit made to one copy does not reach the other
                    // version.
                    var CSM_ID = row["1006"];
                    var csmmdr = depReferences.CSM[CSM_ID];
                    if (csmmdr != null)
                    {
                        var segmdr = depReferences.SEG[csmmdr.SegmentID];
                        if (segmdr != null)
                        {
                            var ClassDefiningPrep = segmdr.ClassDefiningPreparation;
                            switch (ClassDefiningPrep)
                            {
                                case "1":       // Letter Size
                                    valData.ValidFieldDataChoices = "E,H,L1,L2,L3,L4,N,O,S,SD,TE,TK,TQ,TR";
                                    break;

                                case "2":       // Flat-Size Automation
                                case "5":       // Special Pieces
                                case "6":       // Irregular
                                    valData.ValidFieldDataChoices = "A,B,D,E,FB,FF,H,K,L,L6,N,S";
                                    break;

                                case "3":       // Flat-Size Non-Automation
                                    valData.ValidFieldDataChoices = "A,A1,B,B1,C,C1,D,D1,E,F,H,J,L,L6,L7,L8,N,O,S";                                    
                                    break;

                                case "4":       // Parcel/Package
                                    valData.ValidFieldDataChoices = "D,N,R,S,T,TE,TK,TQ,TR,U,V,W,Z1,Z2";
                                    break;

                                case "A":       // CABP
                                    valData.ValidFieldDataChoices = "1,2,3,4,5,7,8,9,0";
                                    break;

                                default:        // Blank
                                    valData.ValidFieldDataChoices = "A,B,C,D,E,F,G,H,I,J,K,L,L6,L7,L8,M,N,O,R,S,SD,T,TE,TK,TQ,TR,U,V,W,X,Y,Z1,Z2";
                                    break;
                            }

                            if ("1,2,3,4,5,6".ContainedInSet(ClassDefiningPrep))
                            {
                                //Remark 22
                                //OBSERVATION: the validation XLS did not indicate LT, or FL as well as first class Cards
                                valData.ValidFieldDataChoices += ",DF,FC,FF,FN,FS,G,K,L1,L2,L3,L4,L5,L6,L7,L8,N5,N6,NG,NK,PO,P5,P6,P7,P8,PE,PG,PI,PK,PM,PQ,PR,R1,R2";
                            }

                            // This is the same F override as in V2201: matching pairs replace the
                            // list and set FieldErrorMsg, which then gets the indicator suffix.
                            if (row["1112"] == "F")
                            {
                                //Remark 21
                                switch (ClassDefiningPrep)
                                {
                                    case "1":       // Letter Size
                                        if ("LT,FL,CD".ContainedInSet(segmdr.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = $" for First-Class {(segmdr.PrincipleProcessingCategory == "LT" ? "Letters" : segmdr.PrincipleProcessingCategory == "FL" ? "Flats" : "Cards")} (3804)";
                                            valData.ValidFieldDataChoices = "E,H,L1,L2,L3,L4";
                                        }
                                        break;

                                    case "2":       // Flat-Size Automation
                                        if ("I".ContainedInSet(row["1011"]))
                                        {
                                            if ("LT".ContainedInSet(segmdr.PrincipleProcessingCategory))
                                            {
                                                valData.FieldErrorMsg = " for Periodicals in-county Letters (3807)";
                                                valData.ValidFieldDataChoices = "A,B,D,E,H,O,L,L1,L2,L3,L4";
                                            }
                                            else if ("FL".ContainedInSet(segmdr.PrincipleProcessingCategory))
                                            {
                                                valData.FieldErrorMsg = " for Periodicals in-county Flats (3808)";
                                                valData.ValidFieldDataChoices = "A,B,D,E,H,O,L,L1,L2,L3,L4";
                                            }
                                        }
                                        else
                                        {
                                            if ("LT".ContainedInSet(segmdr.PrincipleProcessingCategory))
                                            {
                                                valData.FieldErrorMsg = " for Periodicals out-county Letters (3809)";
                                                valData.ValidFieldDataChoices = "A,B,D,E,H,O,L1,L2,L3,L4,FB";
                                            }
                                        }
                                        break;


                                    case "3":       // Flat-Size Non_Automation
                                        if ("LT".ContainedInSet(segmdr.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = " for Standard Mail Letters (3805)";
                                            valData.ValidFieldDataChoices = "A,B,C,D,O,E,H,L1,L2";
                                        }
                                        else if ("FL".ContainedInSet(segmdr.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = " for Standard Mail Flats (3806)";
                                            valData.ValidFieldDataChoices = "A,B,D,O,E,H,L3,L4";
                                        }
                                        break;

                                    case "4":       // Parcel/Package
                                                    //Remark 23
                                        if ("FL".ContainedInSet(segmdr.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = $" for Package Services Flats (3810)";
                                            valData.ValidFieldDataChoices = "E,H,L3,L4,A,B,D,N,O";
                                        }
                                        break;
                                }

                                if (valData.FieldErrorMsg.Length > 0)
                                {
                                    valData.FieldErrorMsg += " when CQT Service Level Indicator is F";
                                }
                            }
                        }
                    }
                    break;

                case "CQT-1110":
                    // Only V2301 sets RequiredOption for this field. Under V2201 the code has no
                    // case and falls through to V2101.
                    valData.RequiredOption = 0;
                    break;

                case "RMS-1014":
                case "MPU-1113":
                case "CPT-1112": 
                    // This matches the V2201 list for these codes except that OS is dropped.
                    valData.ValidFieldDataChoices = "LT,FL,CD,MP,IR,PF,CM,NP"; 
                    valData.RequiredOption = 2;
                    valData.ErrorMask = 17;
                    break;
                default:
                    // Every other code gets the V2201 rules, and from there may fall through to
                    // V2101.
                    PrepareValidationCriteriaV2201(complianceLevel, val, fieldCode, row, depReferences, mdStream, valData, mdTable, msgLogger);
                    break;
            }
        }

    }
}
