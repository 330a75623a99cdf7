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
    /// Row of the .PDR file. It mirrors .PBC, but the piece ID is field 1018 and the IMpb construct
    /// is field 1131.
    /// </summary>
    public class RowModelPDR : RowModelMailDataBase
    {
        public string JobID
        {
            get { return Data["1001"]; }
            set { Data["1001"] = value; }
        }

        public string PieceID
        {
            get { return Data["1018"]; }
            set { Data["1018"] = value; }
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
            var CQT_DbIDValidation = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "PDR-1034");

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
            var PQT_IdValidation = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "PDR-1012");

            //check that this Unique ID is a valid reference to a .PQT value
            if (!depReferences.PQT.ContainsKey(string.Join("-", ContainerQuantityID, PackageID)))
            {
                string strMessage = $"Package ID {strPQT_Id} is not valid";
                vHelper.ValLogMessage(rowNum, strPQT_Id, MDImportErrorLevels.Error, MDImportErrorNumbers.ILLEGAL_VALUE, strMessage, PQT_IdValidation, vHelper);
            }

            //-----------------------------------------------------------------------
            //.PDR Piece Unique Id
            //-----------------------------------------------------------------------

            if (depReferences.PDR_IDs.Contains(PieceID))
            {
                var pieceIdValidation = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "PDR-1018");
                string strMessage = $"PieceID {PieceID} is not unique";
                vHelper.ValLogMessage(rowNum, PieceID, MDImportErrorLevels.Error, MDImportErrorNumbers.NOT_UNIQUE, strMessage, pieceIdValidation, vHelper);
            }
            else
            {
                depReferences.PDR_IDs.Add(PieceID);
            }

            //-----------------------------------------------------------------------
            //.PDR IM Barcode 
            //Scenario 4 : Validation Rule Version 2 rule #9
            //.PDR IM Barcode field must be populated with a valid IMpb when the .PDR IMpb Barcode Construct field is populated.
            //-----------------------------------------------------------------------

            var imBarcodeValidation = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "PDR-1122");

            // The barcode rules run only when a PDR-1122 rule exists.
            if (imBarcodeValidation != null)
            {
                string strIM_BarCode = this["1122"].Trim();   //"PDR IM Barcode (31)

                string strCQT_GUID = this["1034"]; //"PDR Container Quantity Database ID"
                // The CQT, CSM, SEG chain is resolved before the version branch, so both branches
                // need the same references to be present. A null at any step skips all barcode
                // rules, including the construct-length check.
                var rowCQT = depReferences.CQT[strCQT_GUID];
                if (rowCQT != null)
                {
                    var rowCSM = depReferences.CSM[rowCQT.ContainerID];
                    if (rowCSM != null)
                    {
                        var rowSEG = depReferences.SEG[rowCSM.SegmentID];
                        if (rowSEG != null)
                        {
                            string serviceLevelInd = rowCQT.ServiceLevelIndicator;//"Service Level Indicator (0561)
                            string strFullSvcIndicator = rowSEG.FullServiceIndicator;// "CSM - Mail.dat Full Service Mail Indicator (2589)";

                            //Scenario 4 : New 9.2 13(d) rule
                            //If .CSM 2589 = “F” or “M” and .CQT 0561 = “B” or “F” then Length = 31

                            if (mdVersion < daltebex.CommonX.Enumerations.MailDatVersionIDTypes.V18)
                            {
                                // Requires full service "F" or "M" and service level "B" or "F",
                                // both non-empty. Then the trimmed barcode must be at least 31
                                // characters.
                                if ((int)complianceLevel >= 4 && strFullSvcIndicator.Length > 0 && Extenmsions.ContainedInSet("F,M", strFullSvcIndicator) && serviceLevelInd.Length > 0 && Extenmsions.ContainedInSet("B,F", serviceLevelInd))
                                {
                                    if (strIM_BarCode.Length < 31)
                                    {
                                        string strMessage = $"must be 31 characters when CQT Service Level Indicator is {serviceLevelInd} (0561)";
                                        vHelper.ValLogMessage(rowNum, strIM_BarCode, MDImportErrorLevels.Error, MDImportErrorNumbers.NO_MISSING_COLS, strMessage, imBarcodeValidation, vHelper);
                                    }
                                }
                            }
                            else
                            {
                                #region MDv18+
                                //only Compliance Level 4
                                if (complianceLevel == daltebex.CommonX.Enumerations.MDImportComplianceLevels.COMPILANCE_LEVEL_4)
                                {
                                    if (strFullSvcIndicator.Length > 0 && Extenmsions.ContainedInSet("F,M", strFullSvcIndicator) && serviceLevelInd.Length > 0 && Extenmsions.ContainedInSet("B,F", serviceLevelInd))
                                    {
                                        if (strIM_BarCode.Length < 31)
                                        {
                                            string strMessage = $"must be 31 characters when CQT Service Level Indicator is {serviceLevelInd} (0561)";
                                            vHelper.ValLogMessage(rowNum, strIM_BarCode, MDImportErrorLevels.Error, MDImportErrorNumbers.NO_MISSING_COLS, strMessage, imBarcodeValidation, vHelper);
                                        }
                                    }

                                    //Scenario 4 : 9.2 Validation Rule Version 2 rule #9
                                    //.PDR IM Barcode field must be populated with a valid IMpb when the .PDR IMpb
                                    //Barcode Construct field is populated.
                                    if (!string.IsNullOrEmpty(this["1131"]))  //.PDR - IMpb Barcode Construct
                                    {
                                        if (!Extenmsions.ContainedInSet("22,26,30,34", strIM_BarCode.Length.ToString()))
                                        {
                                            string strMessage = ".PDR - IM Barcode field must be populated with a valid IMpb when the .PDR IMpb Barcode Construct field is populated (4639)";
                                            vHelper.ValLogMessage(rowNum, strIM_BarCode, MDImportErrorLevels.Error, MDImportErrorNumbers.ILLEGAL_VALUE, strMessage, imBarcodeValidation, vHelper);
                                        }
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                }
            }

            #region MDv18+

            //-----------------------------------------------------------------------
            // .PDR IMpb Barcode Construct Validation
            //-----------------------------------------------------------------------
            if (mdVersion >= daltebex.CommonX.Enumerations.MailDatVersionIDTypes.V18)
            {
                // This check runs even without a PDR-1122 rule and is independent of the reference
                // chain above.
                var bConstructValidation = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "PDR-1131");

                string buildC_IM_ID = this["1131"];    //"PDR_ID_IMBarcode constructor (1131)"

                //Scenario 4 : 9.2 Validation Rule Version 2 rule #8
                //.PDR IM Barcode Construct field must be populated when an IMpb is used in the .PDR IM Barcode
                //field
                if (complianceLevel == daltebex.CommonX.Enumerations.MDImportComplianceLevels.COMPILANCE_LEVEL_4)
                {
                    // This assumes field 1131 is non-null on V18+ rows. A null value would throw
                    // here.
                    if (buildC_IM_ID.Length == 0)   //"PDR_ID_IMBarcode constructor (1131)"
                    {
                        // Row values are read trimmed (RowModelBase.Initialize), so padding does
                        // not affect the length tested.
                        string strIM_BarCode = this["1122"];  //.PDR - IM Barcode

                        if (!string.IsNullOrEmpty(strIM_BarCode))
                        {
                            //Scenario 8 : 9.2 Validation Rule Version 2 rules #8
                            if (Extenmsions.ContainedInSet("22,26,30,34", strIM_BarCode.Length.ToString()))
                            {
                                string badMssg = ".PDR - IMpb Barcode Construct field must be populated when an IMpb is used in the .PDR IM Barcode field (4638)";
                                vHelper.ValLogMessage(rowNum, buildC_IM_ID, MDImportErrorLevels.Error, MDImportErrorNumbers.ILLEGAL_VALUE, badMssg, bConstructValidation, vHelper);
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
