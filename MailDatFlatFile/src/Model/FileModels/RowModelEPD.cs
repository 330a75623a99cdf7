/*
 * Validates one piece-level row by checking that its Piece ID (field 1002) exists among the piece
 * references held in DependentReferences. When it does not, a foreign-key error is logged through
 * ValidationHelper. The other overrides do nothing: TryFixErrors reports success without changing
 * data, and OnInitialize is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MailDatFlatFile.Model.ForeignKeys;
using MailDatFlatFile.Model.Validators;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;

namespace MailDatFlatFile.Model.FileModels
{
    public class RowModelEPD : RowModelMailDataBase
    {
        /// <summary>
        /// Job ID (1001)
        /// </summary>
        public string JobID
        {
            get { return Data["1001"]; }
            set { Data["1001"] = value; }
        }

        /// <summary>
        /// Piece ID (1002)
        /// </summary>
        public string PieceID
        {
            get { return Data["1002"]; }
            set { Data["1002"] = value; }
        }

        public override void OnValidate(
                            MDImportComplianceLevels complianceLevel,
                            Int32 rowNum,
                            MDFileStream mdStream,
                            MailDatTableImportBase mdTable,
                            MailDatVersionIDTypes mdVersion,
                            DependentReferences depReferences,
                            List<ComplianceValidationDataExt> validationData,
                            ValidationHelper vHelper)
        {
            var columnValue = this.PieceID;

            // If no entry has this code, FirstOrDefault yields the default value, and that value
            // is handed to the logger unchanged as the field metadata.
            var errMdDataInfo = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "EPD-1002");

            // The ID passes if it is a PDR key or appears in PBC_IDs. The error is logged only
            // when both lookups miss, and at most once per row.
            if (!depReferences.PDR.ContainsKey(columnValue)
                && !depReferences.PBC_IDs.Contains(columnValue))
            {
                var errorMsg = $"Piece ID {columnValue} is not valid";
                vHelper.ValLogMessage(rowNum, columnValue, MDImportErrorLevels.Level2_Error, MDImportErrorNumbers.Error8_ForeignKeyCheckFailed, errorMsg, errMdDataInfo, vHelper);
            }
        }

        public override Boolean TryFixErrors()
        {
            return true;
        }

        protected override void OnInitialize()
        {
        }
    }
}
