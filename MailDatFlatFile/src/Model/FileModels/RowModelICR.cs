/*
 * Validates a row that refers to a container by checking its Container ID (field 1006) against the
 * CSM keys in DependentReferences. On a miss, a Level2 foreign-key error is logged through
 * ValidationHelper. TryFixErrors reports success without changes, and OnInitialize is empty.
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
    public class RowModelICR : RowModelMailDataBase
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
        /// Container ID (1006)
        /// </summary>
        public string ContainerID
        {
            get { return Data["1006"]; }
            set { Data["1006"] = value; }
        }

        #region Overrides of RecordModelBase<ColumnCodes>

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
            var columnValue = this.ContainerID;

            // If no ICR-1006 entry exists, the default from FirstOrDefault is passed to the logger
            // as the field metadata.
            var errMdDataInfo = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "ICR-1006");

            // The match is an exact key lookup on the raw field value, with no trimming here; for
            // example, ID C01 passes only if the CSM references hold the key C01.
            if (!depReferences.CSM.ContainsKey(columnValue))
            {
                var errorMsg = $"Container ID {columnValue} is not valid";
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

        #endregion
    }
}
