using System;
using System.Linq;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using MailDatFlatFile.Model;
using MailDatFlatFile.Model.FileModels;
using MailDatFlatFile.Model.ForeignKeys;

namespace MailDatFlatFile.Helpers
{
    public static partial class ValidationCriteriaHelper
    {
        /// <summary>
        /// Sets the international postage statement type choices based on the MDP type of the file.
        /// </summary>
        /// <param name="rateType">The MD Postage type of the file: 1 BY100, 2 MULTI, 3 DRP, 4 COMBINED.</param>
        /// <param name="valData">The compliance validation data object to set the international postage statement choices.</param>
        private static void ValSetInternationalRateChoices(string rateType, ComplianceValidationDataExt valData)
        {
            // An unknown or empty type accepts the union of all four lists. A file whose postage
            // type cannot be read is therefore not rejected on this field.
            switch (rateType)
            {
                case "1":
                    valData.ValidFieldDataChoices = MDTypes.IntlRateUA();
                    break;
                case "2":
                    valData.ValidFieldDataChoices = MDTypes.IntlRateUL();
                    break;
                case "3":
                    valData.ValidFieldDataChoices = MDTypes.IntlRateUM();
                    break;
                case "4":
                    valData.ValidFieldDataChoices = MDTypes.IntlRateUR();
                    break;
                default:
                    // The four lists are joined with commas, which assumes each one is itself a
                    // comma-separated list.
                    valData.ValidFieldDataChoices = string.Join(",", MDTypes.IntlRateUA(), MDTypes.IntlRateUL(), MDTypes.IntlRateUM(), MDTypes.IntlRateUR());
                    break;
            }
        }

        /// <summary>
        /// Sets the appropriate validation criteria for the Intelligent Mail Specification version 1102
        /// for the given file and field.
        /// </summary>
        /// <param name="complianceLevel">The <see cref="MDImportComplianceLevels"/></param>
        /// <param name="val">The <see cref="string"/> containing the value of the foreign key associated with the given fieldCode.</param>
        /// <param name="fieldCode">The <see cref="string"/> containing the field code of
        /// the field to set the validation criteria from, the name convention is File-FieldNumber e.g. MHR-1061.</param>
        /// <param name="row">The <see cref="dynamic"/> object representing the row to set validation for.  Must contain the necessary
        /// field names that must be validated against for compliance specific fields (i.e. CCRA Reserved field dependencies).</param>
        /// <param name="depReferences"></param>
        /// <param name="mdStream">The <see cref="MDFileStream"/> object containing all rows of MDR files.</param>
        /// <param name="valData">The <see cref="ComplianceValidationData"/> object
        /// to populate with the validation criteria for compliance validation.</param>
        /// <param name="mdTable">The <see cref="MailDatTableImportBase"/> containing the import table units.</param>
        private static void PrepareValidationCriteriaV1102(MDImportComplianceLevels complianceLevel
            , string val
            , string fieldCode
            , RowModelBase row
            , DependentReferences depReferences
            , MDFileStream mdStream
            , ComplianceValidationDataExt valData, MailDatTableImportBase mdTable, MDMessageLogger msgLogger)
        {
            switch (fieldCode)
            {
                // LSU Field Validations
                case "CSM-1104":
                    valData.ValidFieldDataChoices = "A,AA,AB,AC,AD,AE,AF,AG,AH,AI,AJ,AK,AL,AM,AN,AO,AP,AQ,AR,AS,AT,B,BA,BB,BC,BD,BE,BF,BG,BH,BI,BJ,BK,BL,BM,C,D,E,F,G,H,I,J,K,M,N,P,Q,R,S,T,U," +
                        "V,W,X,Y,Z";
                    // The value is required only when CSM field 1132 is "Y", compared without
                    // regard to case. Otherwise the field stays optional and only the choice list
                    // applies.
                    if (row["1132"].ToUpperInvariant() == "Y")
                        valData.RequiredOption = ERequiredValue.Required;
                    break;
                // End LSU Field Validations
                // USPS Preparation Area Validations
                case "CSM-1181":
                    // The leading space in this list accepts a blank field as valid.
                    valData.ValidFieldDataChoices = " ,I,L,O";
                    break;
                // End USPS Preparation Area Validations
                // Default
                default:
                    // 1102 is the oldest version in this chain, so anything unhandled here goes to
                    // the rules shared by all versions.
                    PrepareValidationCriteriaCommon(complianceLevel, val, fieldCode, row, depReferences, mdStream, valData, mdTable, msgLogger);
                    break;
            }
        }

        /// <summary>
        /// Sets the appropriate validation criteria for the Intelligent Mail Specification version 1201
        /// for the given file and field.
        /// </summary>
        /// <param name="complianceLevel">The <see cref="MDImportComplianceLevels"/></param>
        /// <param name="val">The <see cref="string"/> containing the value of the foreign key associated with the given fieldCode.</param>
        /// <param name="fieldCode">The <see cref="string"/> containing the field code of
        /// the field to set the validation criteria from, the name convention is File-FieldNumber e.g. MHR-1061.</param>
        /// <param name="row">The <see cref="dynamic"/> object representing the row to set validation for.  Must contain the necessary
        /// field names that must be validated against for compliance specific fields (i.e. CCRA Reserved field dependencies).</param>
        /// <param name="depReferences"></param>
        /// <param name="mdStream">The <see cref="MDFileStream"/> object containing all rows of MDR files.</param>
        /// <param name="valData">The <see cref="ComplianceValidationData"/> object
        /// to populate with the validation criteria for compliance validation.</param>
        private static void PrepareValidationCriteriaV1201(MDImportComplianceLevels complianceLevel
            , string val
            , string fieldCode
            , RowModelBase row
            , DependentReferences depReferences
            , MDFileStream mdStream
            , ComplianceValidationDataExt valData, MailDatTableImportBase mdTable, MDMessageLogger msgLogger)
        {
            // These locals are shared by the CQT-1008 case, which resolves the segment through the
            // CSM row named in CQT field 1006.
            string classOfMailIndicator, addrsOrderCodeSeg;
            KeysCSM keysCSM;
            KeysSEG keysSEG;
            switch (fieldCode)
            {
                // MPU Fields
                case "MPU-1131":
                // MPU-1131 and CPT-1154 share the same A to D list.
                case "CPT-1154":
                    valData.ValidFieldDataChoices = "A,B,C,D";
                    break;
                // End MPU Fields
                // CCR Fields
                case "CCR-1002":
                    valData.ValidFieldDataChoices = "CT,RR,NF,DC,PS,RT,MI,NP,SS,MT,VV,VP,RE,PI,SB,IV,OS,GS,PP";
                    break;
                // End CCR Fields
                // CPT And MPU Fields
                case "CPT-1111":
                case "MPU-1112":
                    string vd = null;
                    // The file prefix of the field code decides which row column holds the class
                    // value: CPT reads 1111 and MPU reads 1110. The MPU-only codes are then
                    // appended to the shared base list for that class.
                    MDFiles mdFile = fieldCode.Split('-')[0].ToEnum<MDFiles>();
                    switch (mdFile)
                    {
                        case MDFiles.CPT:
                            vd = row["1111"];
                            break;
                        case MDFiles.MPU:
                            vd = row["1110"];
                            break;
                    }
                    // Classes 2 and 5 share one list. Any other value, including an empty or
                    // unmatched class, gets the union of all class lists, so the check never
                    // rejects a code that is valid for some class.
                    switch (vd)
                    {
                        case "1":
                            valData.ValidFieldDataChoices = "D,E,E1,E2,E4,E5,E6,G,J,K,N,R,S1,S2,S3,S4,S5,S6,S7,T";
                            // In 1201 the MPU file accepts extra codes for each class on top of
                            // the CPT list.
                            if (mdFile == MDFiles.MPU) valData.ValidFieldDataChoices += ",M";
                            break;
                        case "2":
                        case "5":
                            valData.ValidFieldDataChoices = "C,D,E,G,N,R,S,W,Y";
                            if (mdFile == MDFiles.MPU) valData.ValidFieldDataChoices += ",H,I,M,Z";
                            break;
                        case "3":
                            valData.ValidFieldDataChoices = "D,E,G,R,N";
                            if (mdFile == MDFiles.MPU) valData.ValidFieldDataChoices += ",I,M";
                            break;
                        case "4":
                            valData.ValidFieldDataChoices = "B,D,E,F,G,L,P";
                            if (mdFile == MDFiles.MPU) valData.ValidFieldDataChoices += ",I,M";
                            break;
                        default:
                            valData.ValidFieldDataChoices = "A,B,C,D,E,E1,E2,E4,E5,E6,F,G,J,K,L,N,P,R,S,S1,S2,S3,S4,S5,S6,S7,T,W,X,Y";
                            if (mdFile == MDFiles.MPU) valData.ValidFieldDataChoices += ",H,I,M,Z";
                            break;
                    }
                    break;
                // End CPT And MPU Fields
                // CQT Fields
                case "CQT-1115":
                    valData.ValidFieldDataChoices = " ,Y";
                    break;
                case "CQT-1008":
                    classOfMailIndicator = row["1006"];
                    // If the CSM row or its segment cannot be resolved, no choices are set here at
                    // all. The case still ends without falling back to an older version, so this
                    // field is left without a choice list.
                    keysCSM = depReferences.CSM[classOfMailIndicator];
                    if (keysCSM != null)
                    {
                        keysSEG = depReferences.SEG[keysCSM.SegmentID];
                        if (keysSEG != null)
                        {
                            addrsOrderCodeSeg = keysSEG.ClassDefiningPreparation;
                            switch (addrsOrderCodeSeg)
                            {
                                case "1":
                                    valData.ValidFieldDataChoices = "E,H,L1,L2,L3,L4,N,O,S,SD,TE,TK,TQ,TR";
                                    break;
                                case "2":
                                case "5":
                                case "6":
                                    valData.ValidFieldDataChoices = "A,B,D,E,FB,FF,H,K,L,L6,N,S";
                                    break;
                                case "3":
                                    valData.ValidFieldDataChoices = "A,A1,B,B1,D,D1,E,F,H,J,L,L6,L7,L8,N,O,S";
                                    break;
                                case "4":
                                    valData.ValidFieldDataChoices = "D,N,R,S,T,TE,TK,TQ,TR,U,V,W,Z1,Z2";
                                    break;
                                case "A":
                                    // Preparation code A uses numeric codes. This list has no 6,
                                    // so 6 is rejected.
                                    valData.ValidFieldDataChoices = "1,2,3,4,5,7,8,9,0";
                                    break;
                                default:
                                    valData.ValidFieldDataChoices = "A,B,C,D,E,F,G,H,I,J,K,L,L6,L7,L8,M,N,O,R,S,SD,T,TE,TK,TQ,TR,U,V,W,X,Y,Z1,Z2";
                                    break;
                            }
                            // This runs after the switch, so only preparation codes 1 to 6 get the
                            // extra codes. "A" and unknown codes keep just the list from the
                            // switch. Some extra codes repeat ones already in the base list.
                            if ("1,2,3,4,5,6".ContainedInSet(addrsOrderCodeSeg))
                                valData.ValidFieldDataChoices += ",DF,G,K,L1,L2,L3,L4,L5,L6,L7,L8,N5,N6,NG,NK,P5,P6,P7,P8,PE,PG,PI,PK,PM,PQ,PR,R1,R2";
                            // When the CQT Service Level Indicator is F, the matching branch below
                            // replaces the whole choice list. This drops both the base list and
                            // the codes appended above. Combinations with no branch below keep the
                            // list built so far and get no special message.
                            if (row["1112"] == "F")
                            {
                                switch (addrsOrderCodeSeg)
                                {
                                    case "1":
                                        if ("LT,FL,CD".ContainedInSet(keysSEG.PrincipleProcessingCategory))
                                        {
                                            // The message names the First-Class shape from the
                                            // processing category: LT gives Letters, FL gives
                                            // Flats and anything else gives Cards. CD is the only
                                            // other value that reaches this branch.
                                            valData.FieldErrorMsg = " for First-Class " + (keysSEG.PrincipleProcessingCategory == "LT" ? "Letters" : (keysSEG.PrincipleProcessingCategory == "FL" ? "Flats" : "Cards"));
                                            valData.FieldErrorMsg += " (3804)";
                                            valData.ValidFieldDataChoices = "E,H,L1,L2,L3,L4";
                                        }
                                        break;
                                    case "2":
                                        // CQT field 1011 set to "I" selects the in-county lists.
                                        // Any other value uses the out-county rules, which only
                                        // cover Letters.
                                        if ("I".ContainedInSet(row["1011"]))
                                        {
                                            if ("LT".ContainedInSet(keysSEG.PrincipleProcessingCategory))
                                            {
                                                valData.FieldErrorMsg = " for Periodicals in-county Letters (3807)";
                                                valData.ValidFieldDataChoices = "A,B,D,E,H,O,L,L1,L2,L3,L4";
                                            }
                                            else if ("FL".ContainedInSet(keysSEG.PrincipleProcessingCategory))
                                            {
                                                valData.FieldErrorMsg = " for Periodicals in-county Flats (3808)";
                                                valData.ValidFieldDataChoices = "A,B,D,E,H,O,L,L1,L2,L3,L4";
                                            }
                                        }
                                        else
                                        {
                                            if ("LT".ContainedInSet(keysSEG.PrincipleProcessingCategory))
                                            {
                                                valData.FieldErrorMsg = " for Periodicals out-county Letters (3809)";
                                                valData.ValidFieldDataChoices = "A,B,D,E,H,O,L1,L2,L3,L4,FB";
                                            }
                                        }
                                        break;
                                    case "3":
                                        if ("LT".ContainedInSet(keysSEG.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = " for Standard Mail Letters (3805)";
                                            valData.ValidFieldDataChoices = "A,B,D,O,E,H,L1,L2";
                                        }
                                        else if ("FL".ContainedInSet(keysSEG.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = " for Standard Mail Flats (3806)";
                                            valData.ValidFieldDataChoices = "A,B,D,O,E,H,L3,L4";
                                        }
                                        break;
                                    case "4":
                                        if ("FL".ContainedInSet(keysSEG.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = " for Package Services Flats (3810)";
                                            valData.ValidFieldDataChoices = "E,H,L3,L4,A,B,D,N,O";
                                        }
                                        break;
                                }
                                // The suffix is added only when one of the branches above set a
                                // message. Otherwise the generic error text is left without the
                                // Service Level qualifier.
                                if (valData.FieldErrorMsg.Length > 0) valData.FieldErrorMsg += " when CQT Service Level Indicator is F";
                            }
                        }
                    }
                    break;
                // End CQT Fields

                // HDR
                case "HDR-1154":
                    valData.ValidFieldDataChoices = " ,P,M,N";
                    break;
                // End HDR

                // SEG
                case "SEG-1136":
                    valData.ValidFieldDataChoices = " ,Y,A,B";
                    break;
                // End SEG

                // SFR
                case "SFR-1019":
                    valData.ValidFieldDataChoices = "B,C,D,E,F,G,H,I,J,K,L,M,N,O,P,Q,R,S,T,U,V,W,X,Y,Z1,Z2";
                    break;
                // End SFR

                // Default
                default:
                    // Any field not overridden by 1201 falls through to the 1102 rules. Each
                    // version only holds the fields that changed in it.
                    PrepareValidationCriteriaV1102(complianceLevel, val, fieldCode, row, depReferences, mdStream, valData, mdTable, msgLogger);
                    break;
            }
        }

        /// <summary>
        /// Sets the appropriate validation criteria for the Intelligent Mail Specification version 1202
        /// for the given file and field.
        /// </summary>
        /// <param name="complianceLevel">The <see cref="MDImportComplianceLevels"/></param>
        /// <param name="val">The <see cref="string"/> containing the value of the foreign key associated with the given fieldCode.</param>
        /// <param name="fieldCode">The <see cref="string"/> containing the field code of
        /// the field to set the validation criteria from, the name convention is File-FieldNumber e.g. MHR-1061.</param>
        /// <param name="row">The <see cref="dynamic"/> object representing the row to set validation for.  Must contain the necessary
        /// field names that must be validated against for compliance specific fields (i.e. CCRA Reserved field dependencies).</param>
        /// <param name="depReferences"></param>
        /// <param name="mdStream">The <see cref="MDFileStream"/> object containing all rows of MDR files.</param>
        /// <param name="valData">The <see cref="ComplianceValidationData"/> object
        /// to populate with the validation criteria for compliance validation.</param>
        private static void PrepareValidationCriteriaV1202(MDImportComplianceLevels complianceLevel
            , string val
            , string fieldCode
            , RowModelBase row
            , DependentReferences depReferences
            , MDFileStream mdStream
            , ComplianceValidationDataExt valData, MailDatTableImportBase mdTable, MDMessageLogger msgLogger)
        {
            switch (fieldCode)
            {
                // CCR Fields
                case "CCR-1005":
                    valData.ValidFieldDataChoices = "C,F,I";
                    // The Empty error mask sets how an empty value in this field is reported.
                    valData.ErrorMask = ValidationErrors.Empty;
                    break;
                // End CCR Fields
                // CPT And MPU Fields
                case "CPT-1111":
                case "MPU-1112":
                    string vd = null;
                    MDFiles mdFile = fieldCode.Split('-')[0].ToEnum<MDFiles>();
                    switch (mdFile)
                    {
                        case MDFiles.CPT:
                            vd = row["1111"];
                            break;
                        case MDFiles.MPU:
                            vd = row["1110"];
                            break;
                    }
                    switch (vd)
                    {
                        case "1":
                            valData.ValidFieldDataChoices = "D,E,E1,E2,E4,E5,E6,G,J,K,N,R,S1,S2,S3,S4,S5,S6,S7,T";
                            if (mdFile == MDFiles.MPU) valData.ValidFieldDataChoices += ",M";
                            break;
                        case "2":
                        case "5":
                            valData.ValidFieldDataChoices = "C,D,E,G,N,R,S,W,Y";
                            if (mdFile == MDFiles.MPU) valData.ValidFieldDataChoices += ",H,I,M,Z";
                            break;
                        case "3":
                            valData.ValidFieldDataChoices = "D,E,G,R,N";
                            if (mdFile == MDFiles.MPU) valData.ValidFieldDataChoices += ",I,M";
                            break;
                        case "4":
                            valData.ValidFieldDataChoices = "B,D,E,F,G,L,P";
                            if (mdFile == MDFiles.MPU) valData.ValidFieldDataChoices += ",I,M";
                            break;
                        default:
                            // The default list in 1202 adds E7, E8 and T1 to T5 compared with
                            // 1201. The per-class lists are unchanged.
                            valData.ValidFieldDataChoices = "A,B,C,D,E,E1,E2,E4,E5,E6,E7,E8,F,G,J,K,L,N,P,R,S,S1,S2,S3,S4,S5,S6,S7,T,T1,T2,T3,T4,T5,W,X,Y";
                            if (mdFile == MDFiles.MPU) valData.ValidFieldDataChoices += ",H,I,M,Z";
                            break;
                    }
                    break;
                // End CPT And MPU Fields
                // SEG
                case "SEG-1151":
                    valData.ValidFieldDataChoices = " ,Y";
                    break;
                // End SEG
                // MPU
                case "MPU-1113":
                    // The class description is set as the error text before the choice list is
                    // chosen, so both branches below report it.
                    valData.FieldErrorMsg = MDTypes.SegmentClassDesc(row["1111"], row["1112"]);
                    if ("A,B,C,D".ContainedInSet(row["1111"]))
                    {
                        // For international classes A to D the choices depend on the foreign key
                        // value passed in as val, not on this row's processing category.
                        ValSetInternationalRateChoices(val, valData);
                    }
                    else
                    {
                        // Domestic classes take the processing categories defined for the class.
                        // Classes 3, 4 and 5 also accept OP.
                        valData.ValidFieldDataChoices = MDTypes.ProcessingCategoriesForClassCSV(row["1111"]);
                        switch (row["1111"])
                        {
                            case "3":
                            case "4":
                            case "5":
                                valData.ValidFieldDataChoices += ",OP";
                                break;
                        }
                    }
                    break;
                // End MPU
                // HDR
                case "HDR-1154":
                    valData.ValidFieldDataChoices = " ,P,M,N,C,E";
                    // HDR-1154 in 1202 adds C and E to the 1201 list and also sets the Empty error
                    // mask. The blank entry stays valid.
                    valData.ErrorMask = ValidationErrors.Empty;
                    break;
                // End HDR
                // SEG
                case "SEG-1146":
                    valData.ValidFieldDataChoices = " ,F,M";
                    // A blank value is listed as a valid choice, and the mask sets how an empty
                    // field is reported.
                    valData.ErrorMask = ValidationErrors.Empty;
                    break;
                // End SEG
                // HDR
                case "HDR-1172":
                    // The expected value is "=" plus the number of OCI rows, e.g. "=12" for 12
                    // rows, or "=0" when the stream has no OCI file. With the DoesNotMatch mask, a
                    // header count that differs from the rows actually present is reported against
                    // "OCI record count".
                    valData.ValidFieldDataChoices = "=" + ((mdStream.OCI == null) ? 0 : mdStream.OCI.RowsCount).ToString();
                    valData.FieldNameRelated = "OCI record count";
                    valData.ErrorMask = ValidationErrors.DoesNotMatch;
                    break;
                // End HDR
                // CSM
                case "CSM-1189":
                case "CSM-1190":
                case "CSM-1191":
                case "CSM-1192":
                case "CSM-1193":
                case "CSM-1194":
                case "CSM-1195":
                    // no specified values
                    if (row["1132"].ToUpperInvariant() == "Y")
                        valData.RequiredOption = ERequiredValue.Required;
                    break;
                // End CSM
                // Default
                default:
                    // Fields not overridden by 1202 use the 1201 rules, and through them the 1102
                    // and common rules. Moving a case between versions changes which spec versions
                    // see it.
                    PrepareValidationCriteriaV1201(complianceLevel, val, fieldCode, row, depReferences, mdStream, valData, mdTable, msgLogger);
                    break;
            }
        }

        /// <summary>
        /// Sets the appropriate validation criteria for the Intelligent Mail Specification version 1301
        /// for the given file and field.
        /// </summary>
        /// <param name="complianceLevel">The <see cref="MDImportComplianceLevels"/></param>
        /// <param name="val">The <see cref="string"/> containing the value of the foreign key associated with the given fieldCode.</param>
        /// <param name="fieldCode">The <see cref="string"/> containing the field code of
        /// the field to set the validation criteria from, the name convention is File-FieldNumber e.g. MHR-1061.</param>
        /// <param name="row">The <see cref="dynamic"/> object representing the row to set validation for.  Must contain the necessary
        /// field names that must be validated against for compliance specific fields (i.e. CCRA Reserved field dependencies).</param>
        /// <param name="depReferences"></param>
        /// <param name="mdStream">The <see cref="MDFileStream"/> object containing all rows of MDR files.</param>
        /// <param name="valData">The <see cref="ComplianceValidationData"/> object
        /// to populate with the validation criteria for compliance validation.</param>
        private static void PrepareValidationCriteriaV1301(MDImportComplianceLevels complianceLevel
            , string val
            , string fieldCode
            , RowModelBase row
            , DependentReferences depReferences
            , MDFileStream mdStream
            , ComplianceValidationDataExt valData, MailDatTableImportBase mdTable, MDMessageLogger msgLogger)
        {
            string classOfMailIndicator, addrsOrderCodeSeg;
            KeysCSM keysCSM;
            KeysSEG keysSEG;
            switch (fieldCode)
            {
                // CCR
                case "CCR-1002":
                    // 1301 adds CB and ME to the 1201 CCR-1002 codes.
                    valData.ValidFieldDataChoices = "CB,CT,RR,NF,DC,PS,RT,ME,MI,NP,SS,MT,VV,VP,RE,PI,SB,IV,OS,GS,PP";
                    break;
                // End CCR
                // CQT
                case "CQT-1008":
                    classOfMailIndicator = row["1006"];
                    keysCSM = depReferences.CSM[classOfMailIndicator];
                    if (keysCSM != null)
                    {
                        keysSEG = depReferences.SEG[keysCSM.SegmentID];
                        if (keysSEG != null)
                        {
                            addrsOrderCodeSeg = keysSEG.ClassDefiningPreparation;
                            switch (addrsOrderCodeSeg)
                            {
                                case "1":
                                    valData.ValidFieldDataChoices = "E,H,L1,L2,L3,L4,N,O,S,SD,TE,TK,TQ,TR";
                                    break;
                                case "2":
                                case "5":
                                case "6":
                                    valData.ValidFieldDataChoices = "A,B,D,E,FB,FF,H,K,L,L6,N,S";
                                    break;
                                case "3":
                                    valData.ValidFieldDataChoices = "A,A1,B,B1,D,D1,E,F,H,J,L,L6,L7,L8,N,O,S";
                                    // In 1301 Standard Mail preparation (code 3) also accepts C
                                    // and C1, added on top of the 1201 list.
                                    valData.ValidFieldDataChoices += ",C,C1";
                                    break;
                                case "4":
                                    valData.ValidFieldDataChoices = "D,N,R,S,T,TE,TK,TQ,TR,U,V,W,Z1,Z2";
                                    break;
                                case "A":
                                    valData.ValidFieldDataChoices = "1,2,3,4,5,7,8,9,0";
                                    break;
                                default:
                                    valData.ValidFieldDataChoices = "A,B,C,D,E,F,G,H,I,J,K,L,L6,L7,L8,M,N,O,R,S,SD,T,TE,TK,TQ,TR,U,V,W,X,Y,Z1,Z2";
                                    break;
                            }
                            if ("1,2,3,4,5,6".ContainedInSet(addrsOrderCodeSeg))
                                valData.ValidFieldDataChoices += ",DF,G,K,L1,L2,L3,L4,L5,L6,L7,L8,N5,N6,NG,NK,P5,P6,P7,P8,PE,PG,PI,PK,PM,PQ,PR,R1,R2";
                            if (row["1112"] == "F")
                            {
                                switch (addrsOrderCodeSeg)
                                {
                                    case "1":
                                        if ("LT,FL,CD".ContainedInSet(keysSEG.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = " for First-Class " + (keysSEG.PrincipleProcessingCategory == "LT" ? "Letters" : (keysSEG.PrincipleProcessingCategory == "FL" ? "Flats" : "Cards"));
                                            valData.FieldErrorMsg += " (3804)";
                                            valData.ValidFieldDataChoices = "E,H,L1,L2,L3,L4";
                                        }
                                        break;
                                    case "2":
                                        if ("I".ContainedInSet(row["1011"]))
                                        {
                                            if ("LT".ContainedInSet(keysSEG.PrincipleProcessingCategory))
                                            {
                                                valData.FieldErrorMsg = " for Periodicals in-county Letters (3807)";
                                                valData.ValidFieldDataChoices = "A,B,D,E,H,O,L,L1,L2,L3,L4";
                                            }
                                            else if ("FL".ContainedInSet(keysSEG.PrincipleProcessingCategory))
                                            {
                                                valData.FieldErrorMsg = " for Periodicals in-county Flats (3808)";
                                                valData.ValidFieldDataChoices = "A,B,D,E,H,O,L,L1,L2,L3,L4";
                                            }
                                        }
                                        else
                                        {
                                            if ("LT".ContainedInSet(keysSEG.PrincipleProcessingCategory))
                                            {
                                                valData.FieldErrorMsg = " for Periodicals out-county Letters (3809)";
                                                valData.ValidFieldDataChoices = "A,B,D,E,H,O,L1,L2,L3,L4,FB";
                                            }
                                        }
                                        break;
                                    case "3":
                                        if ("LT".ContainedInSet(keysSEG.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = " for Standard Mail Letters (3805)";
                                            // In 1301 Standard Mail Letters with Service Level F
                                            // also accept C, which was not valid in 1201.
                                            valData.ValidFieldDataChoices = "A,B,C,D,O,E,H,L1,L2";
                                        }
                                        else if ("FL".ContainedInSet(keysSEG.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = " for Standard Mail Flats (3806)";
                                            valData.ValidFieldDataChoices = "A,B,D,O,E,H,L3,L4";
                                        }
                                        break;
                                    case "4":
                                        if ("FL".ContainedInSet(keysSEG.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = " for Package Services Flats (3810)";
                                            valData.ValidFieldDataChoices = "E,H,L3,L4,A,B,D,N,O";
                                        }
                                        break;
                                }
                                if (valData.FieldErrorMsg.Length > 0) valData.FieldErrorMsg += " when CQT Service Level Indicator is F";
                            }
                        }
                    }
                    break;
                // End CQT
                // Default
                default:
                    // Fields not changed in 1301 are delegated to 1202. That includes the CPT and
                    // MPU class lists and the MPU processing-category rules.
                    PrepareValidationCriteriaV1202(complianceLevel, val, fieldCode, row, depReferences, mdStream, valData, mdTable, msgLogger);
                    break;
            }
        }

        /// <summary>
        /// Sets the appropriate validation criteria for the Intelligent Mail Specification version 1401
        /// for the given file and field.
        /// </summary>
        /// <param name="complianceLevel">The <see cref="MDImportComplianceLevels"/></param>
        /// <param name="val">The <see cref="string"/> containing the value of the foreign key associated with the given fieldCode.</param>
        /// <param name="fieldCode">The <see cref="string"/> containing the field code of
        /// the field to set the validation criteria from, the name convention is File-FieldNumber e.g. MHR-1061.</param>
        /// <param name="row">The <see cref="dynamic"/> object representing the row to set validation for.  Must contain the necessary
        /// field names that must be validated against for compliance specific fields (i.e. CCRA Reserved field dependencies).</param>
        /// <param name="depReferences"></param>
        /// <param name="mdStream">The <see cref="MDFileStream"/> object containing all rows of MDR files.</param>
        /// <param name="valData">The <see cref="ComplianceValidationData"/> object
        /// to populate with the validation criteria for compliance validation.</param>
        private static void PrepareValidationCriteriaV1401(MDImportComplianceLevels complianceLevel
            , string val
            , string fieldCode
            , RowModelBase row
            , DependentReferences depReferences
            , MDFileStream mdStream
            , ComplianceValidationDataExt valData, MailDatTableImportBase mdTable, MDMessageLogger msgLogger)
        {
            string classOfMailIndicator, addrsOrderCodeSeg;
            KeysCSM keysCSM;
            KeysSEG keysSEG;
            switch (fieldCode)
            {
                // CCR
                case "CCR-1002":
                    // This list is kept in alphabetical order, and it adds AD and CP to the 1301
                    // codes.
                    valData.ValidFieldDataChoices = "AD,CB,CP,CT,DC,GS,IV,ME,MI,MT,NF,NP,OS,PI,PP,PS,RE,RR,RT,SB,SS,VP,VV";
                    break;
                // End CCR
                // CQT
                case "CQT-1008":
                    classOfMailIndicator = row["1006"];
                    keysCSM = depReferences.CSM[classOfMailIndicator];
                    if (keysCSM != null)
                    {
                        keysSEG = depReferences.SEG[keysCSM.SegmentID];
                        if (keysSEG != null)
                        {
                            addrsOrderCodeSeg = keysSEG.ClassDefiningPreparation;
                            switch (addrsOrderCodeSeg)
                            {
                                case "1":
                                    valData.ValidFieldDataChoices = "E,H,L1,L2,L3,L4,N,O,S,SD,TE,TK,TQ,TR";
                                    break;
                                case "2":
                                case "5":
                                case "6":
                                    valData.ValidFieldDataChoices = "A,B,D,E,FB,FF,H,K,L,L6,N,S";
                                    break;
                                case "3":
                                    valData.ValidFieldDataChoices = "A,A1,B,B1,C,C1,D,D1,E,F,H,J,L,L6,L7,L8,N,O,S";
                                    break;
                                case "4":
                                    valData.ValidFieldDataChoices = "D,N,R,S,T,TE,TK,TQ,TR,U,V,W,Z1,Z2";
                                    break;
                                case "A":
                                    valData.ValidFieldDataChoices = "1,2,3,4,5,7,8,9,0";
                                    break;
                                default:
                                    valData.ValidFieldDataChoices = "A,B,C,D,E,F,G,H,I,J,K,L,L6,L7,L8,M,N,O,R,S,SD,T,TE,TK,TQ,TR,U,V,W,X,Y,Z1,Z2";
                                    break;
                            }
                            // In 1401 the extra codes for preparation 1 to 6 also include FC, FF,
                            // FN and FS.
                            if ("1,2,3,4,5,6".ContainedInSet(addrsOrderCodeSeg))
                                valData.ValidFieldDataChoices += ",DF,FC,FF,FN,FS,G,K,L1,L2,L3,L4,L5,L6,L7,L8,N5,N6,NG,NK,P5,P6,P7,P8,PE,PG,PI,PK,PM,PQ,PR,R1,R2";
                            if (row["1112"] == "F")
                            {
                                switch (addrsOrderCodeSeg)
                                {
                                    case "1":
                                        if ("LT,FL,CD".ContainedInSet(keysSEG.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = " for First-Class " + (keysSEG.PrincipleProcessingCategory == "LT" ? "Letters" : (keysSEG.PrincipleProcessingCategory == "FL" ? "Flats" : "Cards"));
                                            valData.FieldErrorMsg += " (3804)";
                                            valData.ValidFieldDataChoices = "E,H,L1,L2,L3,L4";
                                        }
                                        break;
                                    case "2":
                                        if ("I".ContainedInSet(row["1011"]))
                                        {
                                            if ("LT".ContainedInSet(keysSEG.PrincipleProcessingCategory))
                                            {
                                                valData.FieldErrorMsg = " for Periodicals in-county Letters (3807)";
                                                valData.ValidFieldDataChoices = "A,B,D,E,H,O,L,L1,L2,L3,L4";
                                            }
                                            else if ("FL".ContainedInSet(keysSEG.PrincipleProcessingCategory))
                                            {
                                                valData.FieldErrorMsg = " for Periodicals in-county Flats (3808)";
                                                valData.ValidFieldDataChoices = "A,B,D,E,H,O,L,L1,L2,L3,L4";
                                            }
                                        }
                                        else
                                        {
                                            if ("LT".ContainedInSet(keysSEG.PrincipleProcessingCategory))
                                            {
                                                valData.FieldErrorMsg = " for Periodicals out-county Letters (3809)";
                                                valData.ValidFieldDataChoices = "A,B,D,E,H,O,L1,L2,L3,L4,FB";
                                            }
                                        }
                                        break;
                                    case "3":
                                        if ("LT".ContainedInSet(keysSEG.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = " for Standard Mail Letters (3805)";
                                            valData.ValidFieldDataChoices = "A,B,C,D,O,E,H,L1,L2";
                                        }
                                        else if ("FL".ContainedInSet(keysSEG.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = " for Standard Mail Flats (3806)";
                                            valData.ValidFieldDataChoices = "A,B,D,O,E,H,L3,L4";
                                        }
                                        break;
                                    case "4":
                                        if ("FL".ContainedInSet(keysSEG.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = " for Package Services Flats (3810)";
                                            valData.ValidFieldDataChoices = "E,H,L3,L4,A,B,D,N,O";
                                        }
                                        break;
                                }
                                if (valData.FieldErrorMsg.Length > 0) valData.FieldErrorMsg += " when CQT Service Level Indicator is F";
                            }
                        }
                    }
                    break;
                // End CQT
                // CQT---------------------------------
                case "CQT-1101":
                    valData.ValidFieldDataChoices = "1,3,4,5,6,7,8,9,A,C,D,E,F,G,L,M,N,P,Q,R,S,X,T,U,V,W";
                    // This list has no blank entry, so an empty value is reported through the
                    // Empty mask.
                    valData.ErrorMask = ValidationErrors.Empty;
                    break;
                case "CQT-1105":
                    valData.ValidFieldDataChoices = "A,B,D,N,O,P,Q,S";
                    break;
                case "CQT-1113":
                    valData.ValidFieldDataChoices = " ,B,M,R,Y";
                    break;
                // End CQT---------------------------------
                // CSM-------------------------------
                case "CSM-1106":
                    valData.ValidFieldDataChoices = "A,B,C,D,E,F,G,H,I,J,K,L,M,N,O,P,Q,R,S,T,U,V,W,X,Y";
                    // The required flag follows the same 1132 = "Y" rule as the other CSM fields.
                    // The choice list here covers A to Y.
                    if (row["1132"].ToUpperInvariant() == "Y")
                        valData.RequiredOption = ERequiredValue.Required;
                    break;
                // End CSM--------------------------------
                // PBC and PDR
                case "PBC-1118":
                case "PDR-1131":
                    valData.ValidFieldDataChoices = " ,A,B,C,D,E,F,G,H,I,J,K,L,M,N,O,P,Q,R,S,T";
                    // PBC-1118 and PDR-1131 share this list, which accepts a blank or A to T.
                    valData.ErrorMask = ValidationErrors.Empty;
                    break;
                // End PBC and PDR-----------------------
                // SEG----------------------------
                case "SEG-1183":
                    valData.ValidFieldDataChoices = " ,M";
                    break;
                // End SEG------------------------
                // CPT
                case "CPT-1111":
                    // Only CPT reaches this case in 1401, so vd always comes from column 1111. The
                    // lists below already include the codes older versions added only for MPU,
                    // such as M and I.
                    string vd = null;
                    MDFiles mdFile = fieldCode.Split('-')[0].ToEnum<MDFiles>();
                    switch (mdFile)
                    {
                        case MDFiles.CPT:
                            vd = row["1111"];
                            break;
                        case MDFiles.MPU:
                            vd = row["1110"];
                            break;
                    }
                    switch (vd)
                    {
                        case "1":
                            valData.ValidFieldDataChoices = "D,E,E1,E2,E4,E5,E6,G,J,K,M,N,R,S1,S2,S3,S4,S5,S6,S7,T";
                            break;
                        case "2":
                        case "5":
                            valData.ValidFieldDataChoices = "C,D,E,G,H,I,M,N,R,S,W,Y,Z";
                            break;
                        case "3":
                            valData.ValidFieldDataChoices = "D,E,G,I,M,N,R";
                            break;
                        case "4":
                            valData.ValidFieldDataChoices = "B,D,E,F,G,I,L,M,P";
                            break;
                        default:
                            // This union also adds E9 and the codes that older versions allowed
                            // only for MPU.
                            valData.ValidFieldDataChoices = "A,B,C,D,E,E1,E2,E4,E5,E6,E7,E8,E9,F,G,H,I,J,K,L,M,N,O,P,R,S,S1,S2,S3,S4,S5,S6,S7,T,T1,T2,T3,T4,T5,W,X,Y,Z";
                            break;
                    }
                    break;
                // End CPT
                // PBC
                case "PBC-1122":
                    // This empty case stops the fallback chain. For 1401 the field gets no choice
                    // list or requirement from any older version, apart from what valData already
                    // held.
                    break;
                // End PBC
                // PDR
                case "PDR-1122":
                    // This empty case stops the fallback to older versions for this field, the
                    // same way as PBC-1122.
                    break;
                // End PDR
                // Default
                default:
                    // Fields not changed in 1401 fall back to 1301 and then further down. MPU-1112
                    // is not handled in this method, so for 1401 it still uses the 1202 lists.
                    PrepareValidationCriteriaV1301(complianceLevel, val, fieldCode, row, depReferences, mdStream, valData, mdTable, msgLogger);
                    break;
            }
        }
    }
}
