/*
 * Models one .pqt row as a bag of string columns keyed by field code, and validates it during
 * import against references gathered from related files. OnValidate runs three independent checks
 * in order. The container quantity ID must be a key in the CQT references. The piece count must
 * equal the child-record count for this package in whichever of the PDR or PBC streams is open. In
 * co-mail jobs, the package level is restricted when the referenced mail piece unit is
 * Periodicals. Each failure goes to vHelper with its validation entry, and checking continues.
 */
using System.Linq;
using System.Collections.Generic;
using WBData = daltebex.Helpers.Data;
using daltebex.DABOX.MailDatCore;
using daltebex.CommonX;
using daltebex.CommonX.Enumerations;
using Models = MailDatFlatFile.Model;
using MailDatFlatFile.Model.ForeignKeys;
using MailDatFlatFile.Model.Validators;

namespace MailDatFlatFile.Model.FileModels
{
    public class RowModelPQT : RowModelMailDataBase
    {
        #region Columns

        /// <summary>
        /// Each column property reads and writes the shared Data store under its field code;
        /// PackageID and ContainerQuantityID together build the key for PQT child counts.
        /// </summary>
        public string JobID
        {
            get { return this.Data["1001"]; }
            set { this.Data["1001"] = value; }
        }

        public string ContainerQuantityID
        {
            get { return this.Data["1034"]; }
            set { this.Data["1034"] = value; }
        }

        public string PackageID
        {
            get { return this.Data["1012"]; }
            set { this.Data["1012"] = value; }
        }

        public string PackageLevel
        {
            get { return this.Data["1102"]; }
            set { this.Data["1102"] = value; }
        }

        public string NumberOfPieces
        {
            get { return this.Data["1104"]; }
            set { this.Data["1104"] = value; }
        }

        public string ComboPackID
        {
            get { return this.Data["1114"]; }
            set { this.Data["1114"] = value; }
        }

        #endregion Columns

        public override void OnValidate(MDImportComplianceLevels complianceLevel, int rowNum, MDFileStream mdStream,
            MailDatTableImportBase mdTable, MailDatVersionIDTypes mdVersion, DependentReferences depReferences,
            List<ComplianceValidationDataExt> validationData, Validators.ValidationHelper vHelper)
        {
            #region 1034 ContainerQuantityID FK

            var columnValue = this.ContainerQuantityID;
            // Stays null if validationData has no PQT-1034 entry; it is passed along so the logged
            // message carries that field's validation settings.
            var validationInfo = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "PQT-1034");

            //FK to CQT file 
            if (!depReferences.CQT.ContainsKey(this.ContainerQuantityID))
            {
                var errorDesc = "CQT Database ID " + columnValue + " is not valid";
                vHelper.ValLogMessage(rowNum, columnValue, MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidFieldDataValue, errorDesc, validationInfo, vHelper);
            }

            #endregion 1034 ContainerQuantityID FK

            #region 1104 Number of Pieces

            var numOfPieces_ValidationInfo = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "PQT-1104");
            var numOfPieces_Col_Val = this["1104"].ToLong();
            long childRecordCount = 0;

            var PackageID_Val = this.PackageID;

            string mdStreamWhich = null;
            if (mdStream.PDR != null)
            {
                // References are keyed as ContainerQuantityID-PackageID, so "12" and "P1" give
                // "12-P1"; a null entry yields a count of 0 through the ?? fallback.
                childRecordCount = depReferences.PQT[this.ContainerQuantityID + "-" + PackageID_Val]?.PDR_ChildCount ?? 0;
                mdStreamWhich = "PDR";
            }
            // Checked after PDR, so when both streams are open the PBC count and name replace the
            // PDR ones; with neither open the count stays 0.
            if (mdStream.PBC != null)
            {
                childRecordCount = depReferences.PQT[this.ContainerQuantityID + "-" + PackageID_Val]?.PBC_ChildCount ?? 0;
                mdStreamWhich = "PBC";
            }

            if (numOfPieces_ValidationInfo != null)
            {
                // The shared entry is changed in place for each row, so its mask and expected
                // value, "=" plus the count such as "=3", reflect the row last checked.
                numOfPieces_ValidationInfo.ErrorMask = MDValidationErrorTypes.StringValueLogic;
                numOfPieces_ValidationInfo.ValidFieldDataChoices = "=" + childRecordCount.ToString();
            }

            var childRecordCountStr = "all " + mdStreamWhich + " child record's record count";
            // Example: NumberOfPieces 5 with 3 child records reports "PQT-1104 (5) must be equal
            // to ... (3)".
            if (numOfPieces_Col_Val != childRecordCount)
            {
                vHelper.ValLogMessageIfError(rowNum, numOfPieces_Col_Val.ToString(), MDImportErrorNumbers.RelationErrorMasterRecordDoesNotExistForDetail,
                    (numOfPieces_ValidationInfo?.IDEAllianceFieldCode ?? "PQT-1104") + " (" + numOfPieces_Col_Val.ToString() +
                    ") must be equal to " + childRecordCountStr +
                    " (" + childRecordCount.ToString() + ")",
                    numOfPieces_ValidationInfo, vHelper);
            }

            #endregion

            #region 1102 Package Level

            if (depReferences.IsCoMail && !"A,B,C,D,F,H,K,L,T,U,V".ContainedInSet(PackageLevel))
            {
                // When no CQT row matches, FirstOrDefault returns a default pair whose null Value
                // makes the ?. chain give null, which skips the check.
                var cqt_Ref_MPUID = depReferences.CQT.FirstOrDefault(cqtRow => cqtRow.Value.ContainerQuantityID == this.ContainerQuantityID).Value?.MailPieceUnitID;
                if (cqt_Ref_MPUID != null)
                {
                    //find the MPUID
                    var mpu_Ref_MailPieceUnitClass = depReferences.MPU.Any(
                        mpuRow => mpuRow.Value.MailPieceUnitID == cqt_Ref_MPUID && mpuRow.Value?.MailPieceUnitClass == "2");

                    // True only if some MPU row has the same unit ID and class "2"; for other
                    // classes any package level is accepted.
                    if (mpu_Ref_MailPieceUnitClass)
                    {
                        var packageLevelValidationInfo = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "PQT-1102");
                        var errorDesc = "The .pqt Package Level field value provided was " + PackageLevel + "; it must contain A = Firm, " +
                                        "B = Carrier Route, C = 5 Digit, D = Unique 3-Digit, F = 3 Digit, H = ADC, " +
                                        "K = Origin MxADC, L = MxADC, " +
                                        "T = 3-D Scheme, U = 5-D Scheme + L007 or V = NDC when The .mpu Mail Piece Unit - Class field is populated with 2(Periodicals) and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings.(4168)";
                        vHelper.ValLogMessage(rowNum, this.PackageLevel, MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidFieldDataValue, errorDesc, packageLevelValidationInfo, vHelper);
                    }
                }
            }
            #endregion 1102 Package Level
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
