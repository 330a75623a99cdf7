/*
 * Validates one .rmb row: its RMS ID (field 1002) must be a key in the RMS references, and for
 * version v30_2022_1_0_2 only, field 1004 may be N only if the referenced RMS row has a USPS
 * Campaign ID.
 */
using System.Collections.Generic;
using System.Linq;
using daltebex.DABOX.MailDatCore;
using daltebex.CommonX;
using daltebex.CommonX.Enumerations;
using MailDatFlatFile.Model.ForeignKeys;
using MailDatFlatFile.Model.Validators;

namespace MailDatFlatFile.Model.FileModels
{
    public class RowModelRMB : RowModelMailDataBase
    {
        #region Columns

        public string JobID
        {
            get { return this.Data["1001"]; }
            set { this.Data["1001"] = value; }
        }

        public string RmsID
        {
            get { return this.Data["1002"]; }
            set { this.Data["1002"] = value; }
        }

        #endregion

        public override void OnValidate(MDImportComplianceLevels complianceLevel, int rowNum, MDFileStream mdStream,
            MailDatTableImportBase mdTable, MailDatVersionIDTypes mdVersion, DependentReferences depReferences,
            List<ComplianceValidationDataExt> validationData, Validators.ValidationHelper vHelper)
        {
            var columnValue = this.RmsID;
            var validationInfo = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "RMB-1002");

            // A failed lookup is logged and validation continues, so the version check below still
            // runs for the same row.
            if (!depReferences.RMS.ContainsKey(columnValue))
            {
                var errorDesc = "Component ID " + columnValue + " is not valid";
                vHelper.ValLogMessage(rowNum, columnValue, MDImportErrorLevels.Error,
                    MDImportErrorNumbers.InvalidFieldDataValue, errorDesc, validationInfo, vHelper);
            }

			if (mdVersion == MailDatVersionIDTypes.v30_2022_1_0_2)
			{
                var uspsCampigdIDValInfo = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "RMB-1004");                
                // ContainsKey comes before the indexer, so an ID already reported as invalid is
                // not looked up; a null or empty campaign ID combined with N triggers the message.
                if (this["1004"] == "N" && depReferences.RMS.ContainsKey(this.RmsID) && string.IsNullOrEmpty(depReferences.RMS[this.RmsID].USPSCampaignID))
                {
                    vHelper.ValLogMessageIfError(rowNum, this["1004"], MDImportErrorNumbers.FieldCannotBeValid, "N will be allowed when RMS-1009 (USPS Campaign ID) has a value other than blank.", uspsCampigdIDValInfo, vHelper);
                }

            }
        }

        /// <summary>
        /// Returns true without changing any column.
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
