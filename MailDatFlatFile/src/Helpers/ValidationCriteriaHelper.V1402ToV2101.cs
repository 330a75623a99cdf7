using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using MailDatFlatFile.Model;
using MailDatFlatFile.Model.FileModels;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Data;
using MailDatFlatFile.Model.ForeignKeys;

namespace MailDatFlatFile.Helpers
{
    public static partial class ValidationCriteriaHelper
    {

        #region Private Static Methods


        /// <summary>
        /// Rules for version 14.2. Handled fields are CCR-1002 and CSM-1106; every other field code
        /// falls through to the 14.1 rules.
        /// </summary>
        private static void PrepareValidationCriteriaV1402(MDImportComplianceLevels complianceLevel, string val,
            string fieldCode, RowModelBase row, DependentReferences depReferences, MDFileStream mdStream,
            ComplianceValidationDataExt valData, MailDatTableImportBase mdTable, MDMessageLogger msgLogger)
        {

            switch (fieldCode)
            {
                case "CCR-1002":
                    valData.ValidFieldDataChoices = "AD,CB,CO,CP,CT,DC,EM,GS,HM,IV,ME,MI,MT,NF,NP,OS,PI,PM,PP,PS,RE,RR,RT,SB,SS,VP,VV";
                    return;

                case "CSM-1106":
                    valData.ValidFieldDataChoices = "A,B,C,D,E,H,J,K,L,N,O,OT,Q,R,S,T,W,Y";
                    // Only the 1132 flag relaxes CSM-1106 to optional, and the test ignores case,
                    // so "y" counts too. In every other case RequiredOption is left as the caller
                    // set it. ToUpperInvariant needs row["1132"] to be non-null.
                    if (row["1132"].ToUpperInvariant() == "Y") valData.RequiredOption = ValidationRequiredOptions.Optional;
                    return;
            }

            // Reached only for codes not matched above. The same arguments are passed unchanged.
            PrepareValidationCriteriaV1401(complianceLevel, val, fieldCode, row, depReferences, mdStream,
                valData, mdTable, msgLogger);
        }

        /// <summary>
        /// Rules for version 15.1. It adds MPU-1133 and the class-dependent CQT-1008 container
        /// check, then falls back to the 14.2 rules.
        /// </summary>
        private static void PrepareValidationCriteriaV1501(MDImportComplianceLevels complianceLevel, string val,
            string fieldCode, RowModelBase row, DependentReferences depReferences, MDFileStream mdStream,
            ComplianceValidationDataExt valData, MailDatTableImportBase mdTable, MDMessageLogger msgLogger)
        {
            switch (fieldCode)
            {
                case "MPU-1133":
                    valData.ValidFieldDataChoices = "B,F";
                    return;

                // The allowed container codes depend on the segment's Class Defining Preparation.
                // That value is found by following the CQT row to its CSM record (key in column
                // 1006) and then to that CSM's SEG record. If either lookup returns null,
                // ValidFieldDataChoices keeps whatever the caller put there. Because the case
                // still returns, the older versions' CQT-1008 rule is never applied.
                case "CQT-1008":
                    #region Determination if CQT-1008 is Class Relevant
                    string segmentKeyCQT = row["1006"];
                    KeysCSM csmModelCQT = depReferences.CSM[segmentKeyCQT];
                    if (csmModelCQT != null)
                    {
                        KeysSEG segModel = depReferences.SEG[csmModelCQT.SegmentID];
                        if (segModel != null)
                        {
                            string segClassPreparation = segModel.ClassDefiningPreparation;
                            switch (segClassPreparation)
                            {
                                case "1"://For First-Class, the mailing container will be equal either to a 2 for End-to-End mailings or a code describing the physical shell. A '2' will only be valid if 'Class Defining Preparation' is equal to a '2'.
                                    valData.ValidFieldDataChoices = "E,H,L1,L2,L3,L4,N,O,S,SD,TE,TK,TQ,TR";
                                    break;

                                case "2":// Special Class Defining Preparation
                                case "5":// Special Class Defining Preparation
                                case "6":// Special Class Defining Preparation
                                    valData.ValidFieldDataChoices = "A,B,D,E,FB,FF,H,K,L,L6,N,S";
                                    break;

                                case "3":// For Standard Mail, Nonprofit (Oth), and Bound Printed Matter, the mailing container will be equal either to a 2 for End-to-End mailings or a code describing the physical shell. A '2' will only be valid if 'Class Defining Preparation' is to equal a 2.
                                    valData.ValidFieldDataChoices = "A,A1,B,B1,C,C1,D,D1,D2,E,F,H,J,L,L6,L7,L8,N,O,S";
                                    break;

                                case "4":// Self describing containers for Priority Mail, Parcel Post, Library and Media.
                                    valData.ValidFieldDataChoices = "D,N,R,S,T,TE,TK,TQ,TR,U,V,W,Z1,Z2";
                                    break;

                                case "A": // The mailpiece is an Advertising Mail Card
                                    valData.ValidFieldDataChoices = "1,2,3,4,5,7,8,9,0";
                                    break;

                                default:// Any In-Office Prepared Piece
                                    valData.ValidFieldDataChoices = "A,B,C,D,E,F,G,H,I,J,K,L,L6,L7,L8,M,N,O,R,S,SD,T,TE,TK,TQ,TR,U,V,W,X,Y,Z1,Z2";
                                    break;
                            }

                            // The extra codes are appended only for preparations 1 through 6. "A"
                            // and the in-office default keep their base lists. Some appended
                            // codes, such as K, L6 and L1 to L4, already occur in a base list, so
                            // the result can name a code twice. For preparation "3" the result is
                            // the 20 base codes followed by the 33 appended ones.
                            if ("1,2,3,4,5,6".ContainedInSet(segClassPreparation))
                            {
                                valData.ValidFieldDataChoices += ",DF,FC,FF,FN,FS,G,K,L1,L2,L3,L4,L5,L6,L7,L8,N5,N6,NG,NK,P5,P6,P7,P8,PE,PG,PI,PK,PM,PQ,PR,R1,R2";
                            }

                            // A Service Level Indicator of exactly "F" (the test is
                            // case-sensitive) replaces the whole list built above with a narrower
                            // one. This happens only for the class and processing category pairs
                            // listed below. For any other pair, the full list from the previous
                            // step stays in force and no message is set.
                            if (row["1112"] == "F") //If the CQT Service Level Ind = F, then
                            {
                                switch (segClassPreparation) //If the SEG Class Defining Prep = 1 (which is a 1st Class Seg) OR 2 (which is a Special Class Seg) OR 3 (which is a Std Mail Non Profit Bound PM Seg) OR 4 (which is a PP Library Media Seg), then
                                {
                                    case "1": //First-class letters, flats, cards or packages
                                        if ("LT,FL,CD".ContainedInSet(segModel.PrincipleProcessingCategory))
                                        {
                                            // PrincipleProcessingCategory is known to be LT, FL or
                                            // CD here. Anything other than LT or FL falls to
                                            // "Cards", so CD produces the message " for
                                            // First-Class Cards (3804)".
                                            valData.FieldErrorMsg = " for First-Class " +
                                                                  ((segModel.PrincipleProcessingCategory == "LT") ? "Letters" :((segModel.PrincipleProcessingCategory == "FL") ? "Flats" : "Cards"));
                                            valData.FieldErrorMsg += " (3804)";
                                            valData.ValidFieldDataChoices = "E,H,L1,L2,L3,L4";
                                        }
                                        break;

                                    case "2": //Special Classes (Periodicals)
                                        // The test succeeds only when column 1011 holds "I". That
                                        // value selects the in-county rules. Any other value is
                                        // treated as out-county, where only Letters get a narrower
                                        // list. Out-county Flats keep the full list.
                                        if ("I".ContainedInSet(row["1011"])) //The Mail Class Code associated with this Seg is valid for Periodicals.
                                        {
                                            if ("LT".ContainedInSet(segModel.PrincipleProcessingCategory)) //=LT
                                            {
                                                valData.FieldErrorMsg = " for Periodicals in-county Letters (3807)";
                                                valData.ValidFieldDataChoices = "A,B,D,E,H,O,L,L1,L2,L3,L4"; //then Cntnr must = any of the following attributes: A, B, D, E, H, L, L1, L2, L3, L4, O.
                                            }
                                            else if ("FL".ContainedInSet(segModel.PrincipleProcessingCategory)) //=FL
                                            {
                                                valData.FieldErrorMsg = " for Periodicals in-county Flats (3808)";
                                                valData.ValidFieldDataChoices = "A,B,D,E,H,O,L,L1,L2,L3,L4";//the Cntnr will only be valid to have any of the following attributes: A, B, D, E, H, L, L1, L2, L3, L4, O.
                                            }
                                        }
                                        else if ("LT".ContainedInSet(segModel.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = " for Periodicals out-county Letters (3809)";
                                            valData.ValidFieldDataChoices = "A,B,D,E,H,O,L1,L2,L3,L4,FB"; //the Cntnr will only be valid to have any of the following attributes: A, B, D, E, H, L1, L2, L3, L4, O, FB.
                                        }
                                        break;

                                    case "3": //Standard Ungraded Flats or Letters
                                        if ("LT".ContainedInSet(segModel.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = " for Standard Mail Letters (3805)";
                                            valData.ValidFieldDataChoices = "A,B,C,D,O,E,H,L1,L2"; //Cntnr will only be valid to have any of the following attributes:A, B, C, D, E, H, L1, L2, O.
                                        }
                                        else if ("FL".ContainedInSet(segModel.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = " for Standard Mail Flats (3806)";
                                            valData.ValidFieldDataChoices = "A,B,D,O,E,H,L3,L4"; //then Cntnr will only be valid to have any of the following attributes:A, B, D, E, H, L3, L4, O.
                                        }
                                        break;

                                    case "4": //Package Services Flats, Media/Library, Bound Printed Matter
                                        if ("FL".ContainedInSet(segModel.PrincipleProcessingCategory)) //=FL
                                        {
                                            valData.FieldErrorMsg = " for Package Services Flats (3810)";
                                            valData.ValidFieldDataChoices = "E,H,L3,L4,A,B,D,N,O"; //the Cntnr will only be valid to have any of the following attributes: A, B, D, N, O, E, H, L3, L4.
                                        }
                                        break;
                                }

                                // The suffix is added only when one of the branches above set a
                                // message. It assumes FieldErrorMsg is not null on entry. A
                                // message already present from the caller would also receive the
                                // suffix, for example " for Standard Mail Flats (3806) when CQT
                                // Service Level Indicator is F".
                                if (valData.FieldErrorMsg.Length > 0)
                                {
                                    valData.FieldErrorMsg += " when CQT Service Level Indicator is F";
                                }
                            }
                        }
                    }
                    #endregion
                    return;

            }

            // Only codes other than MPU-1133 and CQT-1008 reach the 14.2 rules.
            PrepareValidationCriteriaV1402(complianceLevel, val, fieldCode, row, depReferences, mdStream, valData,
                mdTable, msgLogger);
        }

        /// <summary>
        /// Rules for version 17.1. It covers CPT-1111 by full-service indicator, makes CSM-1199 and
        /// CSM-1200 optional, and sets the RMR code sets, then defers to 15.1.
        /// </summary>
        private static void PrepareValidationCriteriaV1701(MDImportComplianceLevels complianceLevel, string val,
            string fieldCode, RowModelBase row, DependentReferences depReferences, MDFileStream mdStream,
            ComplianceValidationDataExt valData, MailDatTableImportBase mdTable, MDMessageLogger msgLogger)
        {

            switch (fieldCode)
            {
                case "CPT-1111":
                    // In this version the CPT indicator is read from column 1110. An empty or
                    // unknown indicator takes the broad default list.
                    switch (row["1110"]) //Full Service Ind Code
                    {
                        case "1": // 'Full Service' person mail
                            valData.ValidFieldDataChoices = "R,M,Z,I,T,E,E1,E2,E4,E5,E6,E7,J,O,K,T1,T2,T3,T4,T5";
                            break;

                        case "2": // 'Full Service' address matching - USPS use only
                            valData.ValidFieldDataChoices = "R,N,S,C,W,Y,H,Z,M";
                            break;
                        case "3": // Basic Service person mail
                            valData.ValidFieldDataChoices = "M,N,R,T";
                            break;
                        case "4": //EA Full Service Mail Piece 
                            valData.ValidFieldDataChoices = "B,L,M,F,D,P";
                            break;

                        case "5": // 'Full Service' Ancillary Endorsement Match Level - USPS Use Only
                            valData.ValidFieldDataChoices = "R,N,S,C,W,Y,H,Z,M,D,E,G,I";
                            break;

                        default:
                            valData.ValidFieldDataChoices = "A,B,C,D,E,E1,E2,E4,E5,E6,E7,F,G,H,I,J,K,L,M,N,O,P,R,T,T1,T2,T3,T4,T5,W,X,Y,Z";
                            break;
                    }
                    return;
                case "CSM-1199":
                case "CSM-1200":
                    // Only the required flag changes. Any allowed-value list set earlier is left
                    // as it is.
                    valData.RequiredOption = ValidationRequiredOptions.Optional;
                    return;
                case "RMR-1003":
                    valData.ValidFieldDataChoices = "B,C,P";
                    return;
                case "RMR-1004":
                    valData.ValidFieldDataChoices = "A,B,C,D,O";
                    return;
                case "RMR-1008":
                    valData.ValidFieldDataChoices = "A,B,C,D,E,F,G,H,I,J,K,L,M,N,O,P,Q,R,S,T,U,V,W,X,Y,Z";
                    return;

            }

            PrepareValidationCriteriaV1501(complianceLevel, val,
                fieldCode, row, depReferences, mdStream,
                valData, mdTable, msgLogger);
        }

        /// <summary>
        /// Rules for version 17.2. It overrides only RMB-1004; everything else uses the 17.1 rules.
        /// </summary>
        private static void PrepareValidationCriteriaV1702(MDImportComplianceLevels complianceLevel, string val,
            string fieldCode, RowModelBase row, DependentReferences depReferences, MDFileStream mdStream,
            ComplianceValidationDataExt valData, MailDatTableImportBase mdTable, MDMessageLogger msgLogger)
        {

            switch (fieldCode)
            {
                case "RMB-1004":
                    valData.ValidFieldDataChoices = "A,B,C,D,O";
                    return;

            }

            PrepareValidationCriteriaV1701(complianceLevel, val,
                fieldCode, row, depReferences, mdStream,
                valData, mdTable, msgLogger);
        }

        /// <summary>
        /// Version 18.1 changes no field rules. It exists so that the version chain stays unbroken,
        /// and it passes every code straight to 17.2.
        /// </summary>
        private static void PrepareValidationCriteriaV1801(MDImportComplianceLevels complianceLevel, string val,
            string fieldCode, RowModelBase row, DependentReferences depReferences, MDFileStream mdStream,
            ComplianceValidationDataExt valData, MailDatTableImportBase mdTable, MDMessageLogger msgLogger)
        {

            PrepareValidationCriteriaV1702(complianceLevel, val,
                fieldCode, row, depReferences, mdStream,
                valData, mdTable, msgLogger);
        }

        /// <summary>
        /// Rules for version 19.1. It adds MPU-1115, TDR-1111 and RMS-1005, and repeats the
        /// CQT-1008 container logic with "B2" added for preparation "3". A change to CQT-1008 must
        /// be made in each version that carries its own copy, because the newest matching copy is
        /// the only one that runs.
        /// </summary>
        private static void PrepareValidationCriteriaV1901(MDImportComplianceLevels complianceLevel, string val,
            string fieldCode, RowModelBase row, DependentReferences depReferences, MDFileStream mdStream,
            ComplianceValidationDataExt valData, MailDatTableImportBase mdTable, MDMessageLogger msgLogger)
        {

            switch (fieldCode)
            {
                case "MPU-1115":
                    // Column 1111 holds the claimed class. Values "2" and "5" share the same short
                    // list. Any other value, including an empty one, gets the non-preferred list.
                    switch (row["1111"])
                    {
                        case "1": // Any piece claiming FCM price, apply type of mail indicator 
                            valData.ValidFieldDataChoices = "D,N,R,O,Q,S,T";
                            break;
                        case "2": // Any piece claiming Parcel Post, apply type of mail indicator 
                        case "5":
                            valData.ValidFieldDataChoices = "D,N,T";
                            break;
                        case "3": // Any piece claiming Marketing Mail (including Saturation Mail), apply type of mail indicator 
                            valData.ValidFieldDataChoices = "D,N,R,Q,S,T";
                            break;
                        default: // Any piece claiming a non-preferred class
                            valData.ValidFieldDataChoices = "1,2,D,N,O,P,Q,R,S,T";
                            break;
                    }
                    return;
                case "TDR-1111":
                    valData.ValidFieldDataChoices = "F,D,O,P,Q,R,S,T,U";
                    return;
                case "RMS-1005":
                    valData.ValidFieldDataChoices = "C,I";
                    return;
                // This is the same lookup chain and rules as version 15.1. The one difference is
                // the extra "B2" in the preparation "3" base list. A null CSM or SEG record again
                // leaves the caller's choices untouched.
                case "CQT-1008":
                    #region Determination if CQT-1008 is Class Relevant
                    string segmentKeyCQT = row["1006"];
                    KeysCSM csmModelCQT = depReferences.CSM[segmentKeyCQT];
                    if (csmModelCQT != null)
                    {
                        KeysSEG segModel = depReferences.SEG[csmModelCQT.SegmentID];
                        if (segModel != null)
                        {
                            string segClassPreparation = segModel.ClassDefiningPreparation;
                            switch (segClassPreparation)
                            {
                                case "1"://For First-Class, the mailing container will be equal either to a 2 for End-to-End mailings or a code describing the physical shell. A '2' will only be valid if 'Class Defining Preparation' is equal to a '2'.
                                    valData.ValidFieldDataChoices = "E,H,L1,L2,L3,L4,N,O,S,SD,TE,TK,TQ,TR";
                                    break;

                                case "2":// Special Class Defining Preparation
                                case "5":// Special Class Defining Preparation
                                case "6":// Special Class Defining Preparation
                                    valData.ValidFieldDataChoices = "A,B,D,E,FB,FF,H,K,L,L6,N,S";
                                    break;

                                case "3":// For Standard Mail, Nonprofit (Oth), and Bound Printed Matter, the mailing container will be equal either to a 2 for End-to-End mailings or a code describing the physical shell. A '2' will only be valid if 'Class Defining Preparation' is to equal a 2.
                                    valData.ValidFieldDataChoices = "A,A1,B,B1,B2,C,C1,D,D1,D2,E,F,H,J,L,L6,L7,L8,N,O,S";
                                    break;

                                case "4":// Self describing containers for Priority Mail, Parcel Post, Library and Media.
                                    valData.ValidFieldDataChoices = "D,N,R,S,T,TE,TK,TQ,TR,U,V,W,Z1,Z2";
                                    break;

                                case "A": // The mailpiece is an Advertising Mail Card
                                    valData.ValidFieldDataChoices = "1,2,3,4,5,7,8,9,0";
                                    break;

                                default:// Any In-Office Prepared Piece
                                    valData.ValidFieldDataChoices = "A,B,C,D,E,F,G,H,I,J,K,L,L6,L7,L8,M,N,O,R,S,SD,T,TE,TK,TQ,TR,U,V,W,X,Y,Z1,Z2";
                                    break;
                            }

                            if ("1,2,3,4,5,6".ContainedInSet(segClassPreparation))
                            {
                                valData.ValidFieldDataChoices += ",DF,FC,FF,FN,FS,G,K,L1,L2,L3,L4,L5,L6,L7,L8,N5,N6,NG,NK,P5,P6,P7,P8,PE,PG,PI,PK,PM,PQ,PR,R1,R2";
                            }

                            if (row["1112"] == "F") //If the CQT Service Level Ind = F, then
                            {
                                switch (segClassPreparation) //If the SEG Class Defining Prep = 1 (which is a 1st Class Seg) OR 2 (which is a Special Class Seg) OR 3 (which is a Std Mail Non Profit Bound PM Seg) OR 4 (which is a PP Library Media Seg), then
                                {
                                    case "1": //First-class letters, flats, cards or packages
                                        if ("LT,FL,CD".ContainedInSet(segModel.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = " for First-Class " +
                                                                    ((segModel.PrincipleProcessingCategory == "LT") ? "Letters" : ((segModel.PrincipleProcessingCategory == "FL") ? "Flats" : "Cards"));
                                            valData.FieldErrorMsg += " (3804)";
                                            valData.ValidFieldDataChoices = "E,H,L1,L2,L3,L4";
                                        }
                                        break;

                                    case "2": //Special Classes (Periodicals)
                                        if ("I".ContainedInSet(row["1011"])) //The Mail Class Code associated with this Seg is valid for Periodicals.
                                        {
                                            if ("LT".ContainedInSet(segModel.PrincipleProcessingCategory)) //=LT
                                            {
                                                valData.FieldErrorMsg = " for Periodicals in-county Letters (3807)";
                                                valData.ValidFieldDataChoices = "A,B,D,E,H,O,L,L1,L2,L3,L4"; //then Cntnr must = any of the following attributes: A, B, D, E, H, L, L1, L2, L3, L4, O.
                                            }
                                            else if ("FL".ContainedInSet(segModel.PrincipleProcessingCategory)) //=FL
                                            {
                                                valData.FieldErrorMsg = " for Periodicals in-county Flats (3808)";
                                                valData.ValidFieldDataChoices = "A,B,D,E,H,O,L,L1,L2,L3,L4";//the Cntnr will only be valid to have any of the following attributes: A, B, D, E, H, L, L1, L2, L3, L4, O.
                                            }
                                        }
                                        else if ("LT".ContainedInSet(segModel.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = " for Periodicals out-county Letters (3809)";
                                            valData.ValidFieldDataChoices = "A,B,D,E,H,O,L1,L2,L3,L4,FB"; //the Cntnr will only be valid to have any of the following attributes: A, B, D, E, H, L1, L2, L3, L4, O, FB.
                                        }
                                        break;

                                    case "3": //Standard Ungraded Flats or Letters
                                        if ("LT".ContainedInSet(segModel.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = " for Standard Mail Letters (3805)";
                                            valData.ValidFieldDataChoices = "A,B,C,D,O,E,H,L1,L2"; //Cntnr will only be valid to have any of the following attributes:A, B, C, D, E, H, L1, L2, O.
                                        }
                                        else if ("FL".ContainedInSet(segModel.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = " for Standard Mail Flats (3806)";
                                            valData.ValidFieldDataChoices = "A,B,D,O,E,H,L3,L4"; //then Cntnr will only be valid to have any of the following attributes:A, B, D, E, H, L3, L4, O.
                                        }
                                        break;

                                    case "4": //Package Services Flats, Media/Library, Bound Printed Matter
                                        if ("FL".ContainedInSet(segModel.PrincipleProcessingCategory)) //=FL
                                        {
                                            valData.FieldErrorMsg = " for Package Services Flats (3810)";
                                            valData.ValidFieldDataChoices = "E,H,L3,L4,A,B,D,N,O"; //the Cntnr will only be valid to have any of the following attributes: A, B, D, N, O, E, H, L3, L4.
                                        }
                                        break;
                                }

                                // As in version 15.1, this relies on FieldErrorMsg being non-null.
                                // The suffix is added only when an F override set a message.
                                if (valData.FieldErrorMsg.Length > 0)
                                {
                                    valData.FieldErrorMsg += " when CQT Service Level Indicator is F";
                                }
                            }
                        }
                    }
                    #endregion
                    return;

            }

            // Unmatched codes go to 18.1, which passes them on to 17.2 at once.
            PrepareValidationCriteriaV1801(complianceLevel, val,
                fieldCode, row, depReferences, mdStream,
                valData, mdTable, msgLogger);
        }

        /// <summary>
        /// Rules for version 21.1, the newest in this chain. It replaces several earlier sets and
        /// adds the SEG-1186/1187 pairing and the CPT/MPU full-service split. All other codes fall
        /// back to 19.1.
        /// </summary>
        private static void PrepareValidationCriteriaV2101(MDImportComplianceLevels complianceLevel, string val,
    string fieldCode, RowModelBase row, DependentReferences depReferences, MDFileStream mdStream,
    ComplianceValidationDataExt valData, MailDatTableImportBase mdTable, MDMessageLogger msgLogger)
        {
            switch (fieldCode)
            {
                case "SFB-1005":
                case "MPU-1135":
                    // The leading space makes a single blank value one of the accepted choices,
                    // next to the letters A through T.
                    valData.ValidFieldDataChoices = " ,A,B,C,D,E,F,G,H,I,J,K,L,M,N,O,P,Q,R,S,T";
                    return;

                case "SEG-1187":
                    valData.ValidFieldDataChoices = "Y,N";
                    return;

                case "SEG-1186":
                    // SEG-1186 becomes conditional only when column 1187 is exactly "Y".
                    // Lower-case "y" and any other value make it optional. SEG-1187 itself is
                    // limited to Y or N above.
                    if (row["1187"] == "Y")
                    {
                        valData.RequiredOption = ValidationRequiredOptions.Conditional;
                        return;
                    }
                    valData.RequiredOption = ValidationRequiredOptions.Optional;
                    return;

                case "MPU-1115":
                    // Unlike version 19.1, the default list here leaves out "P". A non-preferred
                    // piece that claims "P" therefore passes under 19.1 and fails under 21.1.
                    switch (row["1111"])
                    {
                        case "1": // Any piece claiming FCM price, apply type of mail indicator 
                            valData.ValidFieldDataChoices = "D,N,R,O,Q,S,T";
                            break;
                        case "2": // Any piece claiming Parcel Post, apply type of mail indicator 
                        case "5":
                            valData.ValidFieldDataChoices = "D,N,T";
                            break;
                        case "3": // Any piece claiming Marketing Mail (including Saturation Mail), apply type of mail indicator 
                            valData.ValidFieldDataChoices = "D,N,R,Q,S,T";
                            break;
                        default: // Do not display
                            valData.ValidFieldDataChoices = "1,2,D,N,O,Q,R,S,T";
                            break;
                    }
                    return;

                case "RMR-1004":
                case "RMB-1004":
                    valData.ValidFieldDataChoices = "A,B,C,D,O,N";
                    return;

                case "RMS-1003":
                case "RMS-1004":
                case "RMS-1006":
                    valData.RequiredOption = ValidationRequiredOptions.Conditional;
                    return;

                case "RMS-1005":
                    // This narrows RMS-1005 from the 19.1 set "C,I" to "C" alone.
                    valData.ValidFieldDataChoices = "C";
                    return;

                // This copy differs from version 19.1 in two ways: "PO" is in the appended list,
                // and "A2,C2" is added at the end.
                case "CQT-1008":

                    #region Determination if CQT-1008 is Class Relevant
                    string segmentKeyCQT = row["1006"];
                    KeysCSM csmModelCQT = depReferences.CSM[segmentKeyCQT];
                    if (csmModelCQT != null)
                    {
                        KeysSEG segModel = depReferences.SEG[csmModelCQT.SegmentID];
                        if (segModel != null)
                        {
                            string segClassPreparation = segModel.ClassDefiningPreparation;
                            switch (segClassPreparation)
                            {
                                case "1"://For First-Class, the mailing container will be equal either to a 2 for End-to-End mailings or a code describing the physical shell. A '2' will only be valid if 'Class Defining Preparation' is equal to a '2'.
                                    valData.ValidFieldDataChoices = "E,H,L1,L2,L3,L4,N,O,S,SD,TE,TK,TQ,TR";
                                    break;

                                case "2":// Special Class Defining Preparation
                                case "5":// Special Class Defining Preparation
                                case "6":// Special Class Defining Preparation
                                    valData.ValidFieldDataChoices = "A,B,D,E,FB,FF,H,K,L,L6,N,S";
                                    break;

                                case "3":// For Standard Mail, Nonprofit (Oth), and Bound Printed Matter, the mailing container will be equal either to a 2 for End-to-End mailings or a code describing the physical shell. A '2' will only be valid if 'Class Defining Preparation' is to equal a 2.
                                    valData.ValidFieldDataChoices = "A,A1,B,B1,B2,C,C1,D,D1,D2,E,F,H,J,L,L6,L7,L8,N,O,S";
                                    break;

                                case "4":// Self describing containers for Priority Mail, Parcel Post, Library and Media.
                                    valData.ValidFieldDataChoices = "D,N,R,S,T,TE,TK,TQ,TR,U,V,W,Z1,Z2";
                                    break;

                                case "A": // The mailpiece is an Advertising Mail Card
                                    valData.ValidFieldDataChoices = "1,2,3,4,5,7,8,9,0";
                                    break;

                                default:// Any In-Office Prepared Piece
                                    valData.ValidFieldDataChoices = "A,B,C,D,E,F,G,H,I,J,K,L,L6,L7,L8,M,N,O,R,S,SD,T,TE,TK,TQ,TR,U,V,W,X,Y,Z1,Z2";
                                    break;
                            }

                            if ("1,2,3,4,5,6".ContainedInSet(segClassPreparation))
                            {
                                valData.ValidFieldDataChoices += ",DF,FC,FF,FN,FS,G,K,L1,L2,L3,L4,L5,L6,L7,L8,N5,N6,NG,NK,PO,P5,P6,P7,P8,PE,PG,PI,PK,PM,PQ,PR,R1,R2";
                            }

                            if (row["1112"] == "F") //If the CQT Service Level Ind = F, then
                            {
                                switch (segClassPreparation) //If the SEG Class Defining Prep = 1 (which is a 1st Class Seg) OR 2 (which is a Special Class Seg) OR 3 (which is a Std Mail Non Profit Bound PM Seg) OR 4 (which is a PP Library Media Seg), then
                                {
                                    case "1": //First-class letters, flats, cards or packages
                                        if ("LT,FL,CD".ContainedInSet(segModel.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = " for First-Class " +
                                                                  ((segModel.PrincipleProcessingCategory == "LT") ? "Letters" : ((segModel.PrincipleProcessingCategory == "FL") ? "Flats" : "Cards"));
                                            valData.FieldErrorMsg += " (3804)";
                                            valData.ValidFieldDataChoices = "E,H,L1,L2,L3,L4";
                                        }
                                        break;

                                    case "2": //Special Classes (Periodicals)
                                        if ("I".ContainedInSet(row["1011"])) //The Mail Class Code associated with this Seg is valid for Periodicals.
                                        {
                                            if ("LT".ContainedInSet(segModel.PrincipleProcessingCategory)) //=LT
                                            {
                                                valData.FieldErrorMsg = " for Periodicals in-county Letters (3807)";
                                                valData.ValidFieldDataChoices = "A,B,D,E,H,O,L,L1,L2,L3,L4"; //then Cntnr must = any of the following attributes: A, B, D, E, H, L, L1, L2, L3, L4, O.
                                            }
                                            else if ("FL".ContainedInSet(segModel.PrincipleProcessingCategory)) //=FL
                                            {
                                                valData.FieldErrorMsg = " for Periodicals in-county Flats (3808)";
                                                valData.ValidFieldDataChoices = "A,B,D,E,H,O,L,L1,L2,L3,L4";//the Cntnr will only be valid to have any of the following attributes: A, B, D, E, H, L, L1, L2, L3, L4, O.
                                            }
                                        }
                                        else if ("LT".ContainedInSet(segModel.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = " for Periodicals out-county Letters (3809)";
                                            valData.ValidFieldDataChoices = "A,B,D,E,H,O,L1,L2,L3,L4,FB"; //the Cntnr will only be valid to have any of the following attributes: A, B, D, E, H, L1, L2, L3, L4, O, FB.
                                        }
                                        break;

                                    case "3": //Standard Ungraded Flats or Letters
                                        if ("LT".ContainedInSet(segModel.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = " for Standard Mail Letters (3805)";
                                            valData.ValidFieldDataChoices = "A,B,C,D,O,E,H,L1,L2"; //Cntnr will only be valid to have any of the following attributes:A, B, C, D, E, H, L1, L2, O.
                                        }
                                        else if ("FL".ContainedInSet(segModel.PrincipleProcessingCategory))
                                        {
                                            valData.FieldErrorMsg = " for Standard Mail Flats (3806)";
                                            valData.ValidFieldDataChoices = "A,B,D,O,E,H,L3,L4"; //then Cntnr will only be valid to have any of the following attributes:A, B, D, E, H, L3, L4, O.
                                        }
                                        break;

                                    case "4": //Package Services Flats, Media/Library, Bound Printed Matter
                                        if ("FL".ContainedInSet(segModel.PrincipleProcessingCategory)) //=FL
                                        {
                                            valData.FieldErrorMsg = " for Package Services Flats (3810)";
                                            valData.ValidFieldDataChoices = "E,H,L3,L4,A,B,D,N,O"; //the Cntnr will only be valid to have any of the following attributes: A, B, D, N, O, E, H, L3, L4.
                                        }
                                        break;
                                }

                                if (valData.FieldErrorMsg.Length > 0)
                                {
                                    valData.FieldErrorMsg += " when CQT Service Level Indicator is F";
                                }
                            }

                            // This runs after the F override, so "A2" and "C2" are accepted even
                            // when the list was narrowed. With preparation "3", Letters and
                            // indicator F, the final list is "A,B,C,D,O,E,H,L1,L2,A2,C2". It is
                            // skipped only when the CSM or SEG lookup fails.
                            valData.ValidFieldDataChoices += ",A2,C2";
                        }
                    }
                    #endregion

                    return;

                case "CPT-1111":
                case "MPU-1112":
                    string serviceLevel = null;
                    // The part before the hyphen picks the file type, so "CPT-1111" gives CPT and
                    // "MPU-1112" gives MPU. The two files keep the full-service indicator in
                    // the same column, 1110.
                    MDFiles file = fieldCode.Split('-')[0].ToEnum<MDFiles>();
                    switch (file)
                    {
                        case MDFiles.CPT:
                            serviceLevel = row["1110"]; //Full Service Ind Code
                            break;
                        case MDFiles.MPU:
                            serviceLevel = row["1110"]; //Full Service Ind Code
                            break;
                    }

                    // A null serviceLevel, which happens when the prefix is neither CPT nor MPU,
                    // or an unlisted value both fall to the default branch. Each branch gives MPU
                    // a few more codes than CPT on top of the shared base list.
                    switch (serviceLevel)
                    {
                        case "1": // 'Full Service' person mail
                            valData.ValidFieldDataChoices = "R,E,E1,E2,E6,E5,E7,G,J,K,O,T,T1,T2,T3,T4,T5";
                            if (file == MDFiles.MPU) valData.ValidFieldDataChoices += ",M";
                            break;

                        case "2": // 'Full Service' address matching - USPS use only
                        // Indicator "5" now shares the rules of "2". In version 17.1 it had its
                        // own list.
                        case "5":
                            valData.ValidFieldDataChoices = "C,N,R,S,W,Y";
                            if (file == MDFiles.MPU) valData.ValidFieldDataChoices += ",H,I,M,Z";
                            break;
                        case "3": // Basic Service person mail
                            valData.ValidFieldDataChoices = "R,N";
                            if (file == MDFiles.MPU) valData.ValidFieldDataChoices += ",I,M";
                            if (file == MDFiles.CPT) valData.ValidFieldDataChoices += ",T"; // T = Priority (RowModelCPT, 3523)
                            break;
                        case "4": //EA Full Service Mail Piece 
                            valData.ValidFieldDataChoices = "B,D,F,L,P,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0";
                            if (file == MDFiles.MPU) valData.ValidFieldDataChoices += ",M";
                            break;

                        default:
                            valData.ValidFieldDataChoices = "A,B,C,D,E,E1,E2,E5,E6,E7,F,J,K,L,N,P,R,S,T,T1,T2,T3,T4,T5,O,W,X,Y,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0";
                            if (file == MDFiles.MPU) valData.ValidFieldDataChoices += ",H,I,M,Z";
                            break;
                    }
                    return;

                case "MPU-1123":
                    valData.RequiredOption = ValidationRequiredOptions.Conditional;
                    valData.ValidFieldDataChoices = "U,Y,N";
                    // Both error masks are attached together with the conditional flag and the
                    // U/Y/N set. How they are applied is decided by the code that reads valData.
                    valData.ErrorMask = ErrorMask.Item16 | ErrorMask.Item17;
                    return;
            }

            // Every code not handled above continues through 19.1, 18.1, 17.2, 17.1, 15.1, 14.2
            // and 14.1. The first version that matches wins.
            PrepareValidationCriteriaV1901(complianceLevel, val, fieldCode, row, depReferences, mdStream, valData,
                mdTable, msgLogger);
        }
        #endregion
    }
}
