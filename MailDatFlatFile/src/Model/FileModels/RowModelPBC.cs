using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using MailDatFlatFile.Model.ForeignKeys;
using MailDatFlatFile.Model.Validators;

/// <summary>
/// Ordered per official spec definitions
/// Class Name format ==> RowModel+FF_MailDat_NonComposite_Identifier
/// </summary>
namespace MailDatFlatFile.Model.FileModels
{
    /// <summary>
    /// Row of the .PBC file. It checks CQT and PQT references and piece ID uniqueness, then applies
    /// barcode length and construct rules that depend on the version and the compliance level.
    /// </summary>
    public class RowModelPBC : RowModelMailDataBase
    {
        public string JobID
        {
            get { return Data["1001"]; }
            set { Data["1001"] = value; }
        }

        public string PBCUniqueID
        {
            get { return Data["1002"]; }
            set { Data["1002"] = value; }
        }
 
        public string PackageID
        {
            get { return Data["1012"]; }
            set { Data["1012"] = value; }
        }

        public string ContainerQuantityID
        {
            get { return Data["1034"]; }
            set { Data["1034"] = value; }
        }


        public override void OnValidate(MDImportComplianceLevels complianceLevel, int rowNum, MDFileStream mdStream, MailDatTableImportBase mdTable, MailDatVersionIDTypes mdVersion, DependentReferences depReferences, List<ComplianceValidationDataExt> validationData, ValidationHelper vHelper)
        {
            //-----------------------------------------------------------------------
            //.CQT - Container Quantity Database ID 
            //-----------------------------------------------------------------------

            string strCQT_DbID = ContainerQuantityID;
            var CQT_DbIDValidation = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "PBC-1034");

            //check that this Unique ID is a valid reference to a .CQT value
            if (!depReferences.CQT.ContainsKey(ContainerQuantityID))
            {
                string strMessage = $"CQT Database ID {strCQT_DbID} is not valid";
                vHelper.ValLogMessage(rowNum, strCQT_DbID, MDImportErrorLevels.Error, MDImportErrorNumbers.ILLEGAL_VALUE, strMessage, CQT_DbIDValidation, vHelper);
            }

            //-----------------------------------------------------------------------
            //.PQT - Package Quantity Unique ID
            //-----------------------------------------------------------------------

            var strPQT_Id = PackageID;
            var PQT_IdValidation = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "PBC-1012");

            //check that this Unique ID is a valid reference to a .PQT value
            if (!depReferences.PQT.ContainsKey(string.Join("-", ContainerQuantityID, PackageID)))
            {
                string strMessage = $"Package ID {strPQT_Id} is not valid";
                vHelper.ValLogMessage(rowNum, strPQT_Id, MDImportErrorLevels.Error, MDImportErrorNumbers.ILLEGAL_VALUE, strMessage, PQT_IdValidation, vHelper);
            }

            //-----------------------------------------------------------------------
            //Piece unique ID (.PBC field 1002)
            //-----------------------------------------------------------------------

            if (depReferences.PBC_IDs.Contains(PBCUniqueID))
            {
                var pieceIdValidation = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "PBC-1002");
                string strMessage = $"PieceID {PBCUniqueID} is not unique";
                vHelper.ValLogMessage(rowNum, PBCUniqueID, MDImportErrorLevels.Error, MDImportErrorNumbers.NOT_UNIQUE, strMessage, pieceIdValidation, vHelper);
            }
            else
            {
                depReferences.PBC_IDs.Add(PBCUniqueID);
            }

            //-----------------------------------------------------------------------
            // .PBC IM Barcode IMpb validation
            //-----------------------------------------------------------------------

            var imBarcodeValidation = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "PBC-1122");

            // The barcode rules run only when a PBC-1122 rule is configured. The construct check
            // further down runs regardless.
            if (imBarcodeValidation != null)
            {
                string strIM_BarCode = this["1122"].Trim();//"PBC IM Barcode (31)
                string strServiceLevelIndicator;

                // Before V18, any compliance level of 4 or higher (as an int) applies the
                // 31-character rule. From V18 on, only level 4 exactly applies it.
                if (mdVersion < daltebex.CommonX.Enumerations.MailDatVersionIDTypes.V18)
                {
                    //Get GUID values
                    var strCQT_GUID = this["1034"];//"PBC Container Quantity Database ID"
                    // Walks CQT, then CSM, then SEG to reach both indicators. A null at any step
                    // silently skips the length rule.
                    var rowCQT = depReferences.CQT[strCQT_GUID];
                    if (rowCQT != null)
                    {
                        var rowCSM = depReferences.CSM[rowCQT.ContainerID];
                        if (rowCSM != null)
                        {
                            var rowSEG = depReferences.SEG[rowCSM.SegmentID];
                            if (rowSEG != null)
                            {
                                strServiceLevelIndicator = rowCQT.ServiceLevelIndicator;//"Service Level Indicator (0561)

                                string strFullSvcIndicator = rowSEG.FullServiceIndicator;// "CSM - Mail.dat Full Service Mail Indicator (2589)";

                                //Scenario 4 : New 9.2 13(d) rulw
                                //If .CSM 2589 = “F” or “M” and .CQT 0561 = “B” or “F” then Length =
                                //31

                                if ((int)complianceLevel >= 4)
                                {
                                    // Both indicators must be non-empty and in the sets: full
                                    // service "F" or "M", and service level "B" or "F". Only then
                                    // must the trimmed barcode be at least 31 characters.
                                    if (strFullSvcIndicator.Length > 0 && Extenmsions.ContainedInSet("F,M", strFullSvcIndicator)
                                        && strServiceLevelIndicator.Length > 0 && Extenmsions.ContainedInSet("B,F", strServiceLevelIndicator))
                                    {
                                        //31 when .CQT 0561 Service Level Indicator = “B” or “F” and .CSM 2589 Mail.dat Full Service Mail Indicator = “M” or “F” 
                                        if (strIM_BarCode.Length < 31)
                                        {
                                            string strMessage = $"must be 31 characters when CQT Service Level Indicator is {strServiceLevelIndicator} (0561)";
                                            // The error is logged with the NO_MISSING_COLS number
                                            // rather than ILLEGAL_VALUE.
                                            vHelper.ValLogMessage(rowNum, strIM_BarCode, MDImportErrorLevels.Error, MDImportErrorNumbers.NO_MISSING_COLS, strMessage, imBarcodeValidation, vHelper);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    #region MDv18+
                    //Only Complainance Level 4
                    if (complianceLevel == daltebex.CommonX.Enumerations.MDImportComplianceLevels.COMPILANCE_LEVEL_4)
                    {
                        //Get GUID values
                        var strCQT_GUID = this["1034"];//"PBC Container Quantity Database ID"
                        var rowCQT = depReferences.CQT[strCQT_GUID];
                        if (rowCQT != null)
                        {
                            var rowCSM = depReferences.CSM[rowCQT.ContainerID];
                            if (rowCSM != null)
                            {
                                var rowSEG = depReferences.SEG[rowCSM.SegmentID];
                                if (rowSEG != null)
                                {
                                    strServiceLevelIndicator = rowCQT.ServiceLevelIndicator;//"Service Level Indicator (0561)

                                    string strFullSvcIndicator = rowSEG.FullServiceIndicator;// "CSM - Mail.dat Full Service Mail Indicator (2589)";

                                    //Scenario 4 : New 9.2 13(d) rulw
                                    //If .CSM 2589 = “F” or “M” and .CQT 0561 = “B” or “F” then Length =
                                    //31
                                    if (strFullSvcIndicator.Length > 0 && Extenmsions.ContainedInSet("F,M", strFullSvcIndicator)
                                        && strServiceLevelIndicator.Length > 0 && Extenmsions.ContainedInSet("B,F", strServiceLevelIndicator))
                                    {
                                        //31 when .CQT 0561 Service Level Indicator = “B” or “F” and .CSM 2589 Mail.dat Full Service Mail Indicator = “M” or “F” 
                                        if (strIM_BarCode.Length < 31)
                                        {
                                            string strMessage = $"must be 31 characters when CQT Service Level Indicator is {strServiceLevelIndicator} (0561)";
                                            vHelper.ValLogMessage(rowNum, strIM_BarCode, MDImportErrorLevels.Error, MDImportErrorNumbers.NO_MISSING_COLS, strMessage, imBarcodeValidation, vHelper);
                                        }
                                    }
                                }
                            }
                        }

                        //9.2 Validation Rule Version 2 rule #9
                        //.PBC IM Barcode field must be populated with a valid IMpb when the .PBC IMpb
                        //Barcode Construct field is populated.

                        if (!string.IsNullOrEmpty(this["1118"]))  //.PBC - IMpb Barcode Construct
                        {
                            // The length is compared as text against a comma-separated set.
                            if (!Extenmsions.ContainedInSet("22,26,30,34", strIM_BarCode.Length.ToString()))
                            {
                                string strMessage = ".PBC - IM Barcode field must be populated with a valid IMpb when the .PBC IMpb Barcode Construct field is populated (4639)";
                                vHelper.ValLogMessage(rowNum, strIM_BarCode, MDImportErrorLevels.Error, MDImportErrorNumbers.ILLEGAL_VALUE, strMessage, imBarcodeValidation, vHelper);
                            }
                        }
                    }
                    #endregion
                }
            }

            #region MDv18+
            //-----------------------------------------------------------------------
            // .PBC IMpb Barcode Construct Validation
            //-----------------------------------------------------------------------
            if (mdVersion >= daltebex.CommonX.Enumerations.MailDatVersionIDTypes.V18)
            {

                // This is the reverse of the rule above: a barcode whose untrimmed length is 22,
                // 26, 30 or 34 requires field 1118 to be filled.
                var pbbv = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "PBC-1118");
                string buildC_IM_ID = this["1118"];

                //Scenario 4 : 9.2 Validation Rule Version 2 rule #8
                //.PBC IM Barcode Construct field must be populated when an IMpb is used in the .PBC IM Barcode
                //field
                if (complianceLevel == daltebex.CommonX.Enumerations.MDImportComplianceLevels.COMPILANCE_LEVEL_4)
                {
                    // This assumes field 1118 is non-null on V18+ rows. A null value would throw
                    // here.
                    if (buildC_IM_ID.Length == 0)           //.PBC - IMpb Barcode Construct
                    {
                        // Unlike the earlier check, the barcode is not trimmed here, so padding
                        // changes the length being tested.
                        string strIM_BarCode = this["1122"];  //.PBC - IM Barcode

                        if (!string.IsNullOrEmpty(strIM_BarCode))
                        {
                            //Scenario 8 : 9.2 Validation Rule Version 2 rules #8
                            if (Extenmsions.ContainedInSet("22,26,30,34", strIM_BarCode.Length.ToString()))
                            {
                                string badMssg = ".PBC - IMpb Barcode Construct field must be populated when an IMpb is used in the .PBC IM Barcode field (4638)";
                                vHelper.ValLogMessage(rowNum, buildC_IM_ID, MDImportErrorLevels.Error, MDImportErrorNumbers.ILLEGAL_VALUE, badMssg, pbbv, vHelper);
                            }
                        }
                    }
                }
            }
            #endregion
        }


        /// <summary>
        /// Nothing is corrected. Always returns true.
        /// </summary>
        public override bool TryFixErrors()
        {
            return true;
        }

        protected override void OnInitialize()
        {

        }
    }
}
