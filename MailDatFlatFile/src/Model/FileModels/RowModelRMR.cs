/*
 * Validates one .rmr row against CQT and RMS references collected from other files. The CQT ID in
 * field 1010 must be blank for ID type C and must exist in the CQT references for types P and B.
 * The RMS ID in field 1009 must exist in the RMS references. Field 1005 is required for CASS_NCOA
 * imports from v22_1_0_2 on unless field 1004 is O. For v30_2022_1_0_2, field 1004 may be N only
 * when the referenced RMS row has a non-blank USPS Campaign ID. Each failure is reported through
 * vHelper, and the remaining checks still run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WBData = daltebex.Helpers.Data;
using daltebex.DABOX.MailDatCore;
using daltebex.CommonX;
using daltebex.CommonX.Enumerations;
using MailDatFlatFile.Model.ForeignKeys;
using MailDatFlatFile.Model.Validators;

namespace MailDatFlatFile.Model.FileModels
{
    public class RowModelRMR : RowModelMailDataBase
    {
        #region Columns

        public string JobID
        {
            get { return this.Data["1001"]; }
            set { this.Data["1001"] = value; }
        }

        public string RMR_ID
        {
            get { return this.Data["1002"]; }
            set { this.Data["1002"] = value; }
        }

        public string RMR_ID_Type
        {
            get { return this.Data["1003"]; }
            set { this.Data["1003"] = value; }
        }

        public string RMS_ID
        {
            get { return this.Data["1009"]; }
            set { this.Data["1009"] = value; }
        }

        public string ContainerQuantityID
        {
            get { return this.Data["1010"]; }
            set { this.Data["1010"] = value; }
        }

        #endregion

        public override void OnValidate(MDImportComplianceLevels complianceLevel, int rowNum, MDFileStream mdStream,
            MailDatTableImportBase mdTable, MailDatVersionIDTypes mdVersion, DependentReferences depReferences,
            List<ComplianceValidationDataExt> validationData, Validators.ValidationHelper vHelper)
        {
            #region 1010 ContainerQuantityID FK

            var columnValue = this.ContainerQuantityID;
            var validationInfo = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "RMR-1010");

            // The type comparison ignores case, so "c" is also treated as Component; a
            // whitespace-only CQT ID counts as blank.
            if (RMR_ID_Type.Equals("C", StringComparison.InvariantCultureIgnoreCase) && !string.IsNullOrWhiteSpace(this.ContainerQuantityID))
            {//It should be blank when the RMR ID Type is for a Component.
                var errorDesc = "CQT Database ID field must be blank for RMR ID type of Component.";
                vHelper.ValLogMessage(rowNum, columnValue, MDImportErrorLevels.Error,
                MDImportErrorNumbers.InvalidFieldDataValue, errorDesc, validationInfo, vHelper);
            }

            // Only types in the "P,B" set reach the existence check, so a C row with a blank ID,
            // which passes above, is not flagged here as well.
            if (!depReferences.CQT.ContainsKey(this.ContainerQuantityID) && "P,B".ContainedInSet(RMR_ID_Type))
            {
                var errorDesc = "CQT Database ID " + columnValue + " is not valid";
                vHelper.ValLogMessage(rowNum, columnValue, MDImportErrorLevels.Error,
                    MDImportErrorNumbers.InvalidFieldDataValue, errorDesc, validationInfo, vHelper);

            }

            #endregion 1010 ContainerQuantityID FK

            #region RMR-1002 Component ID

            // The RMS reference is taken from field 1009, while the message is tied to the
            // RMR-1002 validation entry.
            var columnValue1 = this.RMS_ID;
            var validationInfo1 = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "RMR-1002");

            if (!depReferences.RMS.ContainsKey(columnValue1))
            {
                var errorDesc = "Component ID " + columnValue1 + " is not valid";
                vHelper.ValLogMessage(rowNum, columnValue1, MDImportErrorLevels.Error,
                    MDImportErrorNumbers.InvalidFieldDataValue, errorDesc, validationInfo1, vHelper);
            }

            #endregion RMR-1002 Component ID

            #region RMR-1005 Piece ID Scheme
            var validationInfo2 = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "RMR-1005");
            // Without an RMR-1005 validation entry, this rule is skipped entirely.
            if (validationInfo2 != null)
            {
                var columnValue2 = this["1005"];
                // All four conditions must hold: version at least v22_1_0_2, CASS_NCOA compliance,
                // a blank or whitespace value, and field 1004 not exactly "O".
                if (mdVersion >= MailDatVersionIDTypes.v22_1_0_2 && complianceLevel == MDImportComplianceLevels.CASS_NCOA &&
                    string.IsNullOrWhiteSpace(columnValue2) && this["1004"] != "O")
                {
                    // The flag is OR-ed into the shared entry, so it stays set for rows checked
                    // later.
                    validationInfo2.ErrorMask |= MDValidationErrorTypes.BlankNotAllowed;
                    vHelper.ValLogMessageIfError(rowNum, columnValue2, MDImportErrorNumbers.BlankNotAllowed,
                        "Required field must contain valid data when RMR ContentType field is populated with A thru D",
                        validationInfo2, vHelper);                   
                }
            }
            #endregion

			if (mdVersion == MailDatVersionIDTypes.v30_2022_1_0_2)
			{
                var uspsCampigdIDValInfo = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "RMR-1004");
                
                // As in the .rmb check, N needs a non-empty campaign ID on the RMS row, and
                // ContainsKey guards the indexer.
                if (this["1004"] == "N" && depReferences.RMS.ContainsKey(this.RMS_ID) && string.IsNullOrEmpty(depReferences.RMS[this.RMS_ID].USPSCampaignID))
                {
                    vHelper.ValLogMessageIfError(rowNum, this["1004"], MDImportErrorNumbers.FieldCannotBeValid, "N will be allowed when RMS-1009 (USPS Campaign ID) has a value other than blank.", uspsCampigdIDValInfo, vHelper);
                }

            }
        }

        public override bool TryFixErrors()
        {
            return true;
        }

        protected override void OnInitialize()
        {
        }
    }
}
