/*
 * Validates one .rms row by requiring fields 1003, 1004 and 1006 to be non-blank for versions from
 * v30_2022_1_0_2 on, with each field going through the same helper.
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
    public class RowModelRMS : RowModelMailDataBase
    {
        #region Columns

        public string JobID
        {
            get { return this.Data["1001"]; }
            set { this.Data["1001"] = value; }
        }

        public string RMS_ID
        {
            get { return this.Data["1002"]; }
            set { this.Data["1002"] = value; }
        }

        #endregion Columns

        public override void OnValidate(MDImportComplianceLevels complianceLevel, int rowNum, MDFileStream mdStream,
            MailDatTableImportBase mdTable, MailDatVersionIDTypes mdVersion, DependentReferences depReferences,
            List<ComplianceValidationDataExt> validationData, Validators.ValidationHelper vHelper)
        {
            // The three checks are independent; a blank in one field does not stop the others from
            // being reported.
            ValidateByCodeOnReqFldCannotBeBlank22_1("1003", rowNum, mdVersion, validationData, vHelper);
            ValidateByCodeOnReqFldCannotBeBlank22_1("1004", rowNum, mdVersion, validationData, vHelper);
            ValidateByCodeOnReqFldCannotBeBlank22_1("1006", rowNum, mdVersion, validationData, vHelper);
        }
        /// <summary>
        /// For a code such as "1003" it finds the entry "RMS-1003"; if no such entry exists the
        /// field is not checked, and versions before v30_2022_1_0_2 are not checked either.
        /// </summary>
        private void ValidateByCodeOnReqFldCannotBeBlank22_1(string code, int rowNum, MailDatVersionIDTypes mdVersion, List<ComplianceValidationDataExt> validationData, Validators.ValidationHelper vHelper)
        {
            var validationInfo = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "RMS-" + code);
            if (validationInfo != null)
            {
                var colValue = this[code];
				if (mdVersion >= MailDatVersionIDTypes.v30_2022_1_0_2)
				{
                    // A whitespace-only value such as "  " counts as blank here.
                    if (colValue.Length == 0 || string.IsNullOrWhiteSpace(this[code]))
                    {
                        // The shared validation entry is marked Required and given the
                        // BlankNotAllowed flag before logging, so it keeps these settings for
                        // later rows.
                        validationInfo.RequiredOption = MDValidationMandatoryTypeIDs.Required;
                        validationInfo.ErrorMask |= MDValidationErrorTypes.BlankNotAllowed;
                        vHelper.ValLogMessageIfError(rowNum, colValue, MDImportErrorNumbers.BlankNotAllowed, "Required field must contain valid data (v22.1 revision 0.2)", validationInfo, vHelper);
                    }
                        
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
