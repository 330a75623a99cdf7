/*
 * Checks that a WSR row's segment ID is a key of the SEG references and logs a level-2 generic
 * format error through vHelper when it is not. JobID and SegmentID map to field codes in Data.
 */
using System.Collections.Generic;
using System.Linq;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using MailDatFlatFile.Helpers;
using static daltebex.DABOX.MailDatCore.MailDatTableImportBase;
using MailDatFlatFile.Model.Validators;
using MailDatFlatFile.Model.ForeignKeys;

namespace MailDatFlatFile.Model.FileModels
{
    public class RowModelWSR : RowModelMailDataBase
    {
        /// <summary>
        /// <see cref="FieldData.Alignment"/> : AN
        /// </summary>
        public string JobID { get => Data["1001"]; set => Data["1001"] = value; }
        /// <summary>
        /// <see cref="FieldData.Alignment"/> : AN-F
        /// </summary>
        public string SegmentID { get => Data["1002"]; set => Data["1002"] = value; }


        public override void OnValidate(MDImportComplianceLevels complianceLevel, int rowNum, MDFileStream mdStream, MailDatTableImportBase mdTable, MailDatVersionIDTypes mdVersion, DependentReferences depReferences, List<ComplianceValidationDataExt> validationData, ValidationHelper vHelper)
        {
            // Segment ID
            var id1002 = this.SegmentID;
            var validationInfo1002 = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CSM-1002");
            // Only SegmentID is checked; JobID is not validated here.
            if (!depReferences.SEG.ContainsKey(id1002))
            {
                var reasonMsg = $"Segment ID {id1002} is not valid";
                vHelper.ValLogMessage(rowNum, id1002, MDImportErrorLevels.Level2, MDImportErrorNumbers.GenericFormatErrorNumber, reasonMsg, validationInfo1002, vHelper);
            }
        }

        /// <summary>
        /// Returns true without changing the row.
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
