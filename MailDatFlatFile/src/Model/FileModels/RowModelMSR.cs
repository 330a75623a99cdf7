/*
 * Models one .MSR row, whose job and segment IDs live in Data under field codes 1001 and 1002, and
 * validates it by requiring its segment ID to be a key of the shared DependentReferences.SEG,
 * logging an error otherwise.
 */
using NLog;
using System.Collections.Generic;
using System.Linq;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using MailDatFlatFile.Model.ForeignKeys;
using MailDatFlatFile.Model.Validators;


/// <summary>
///1001 = "JOB";
///1002 = "SEG";
///
/// Ordered per official spec definitions
/// Class Name format ==> RowModel+FF_MailDat_NonComposite_Identifier
/// </summary>
namespace MailDatFlatFile.Model.FileModels
{
    public class RowModelMSR : RowModelMailDataBase
    {
        public string JobID
        {
            get { return Data["1001"]; }
            set { Data["1001"] = value; }
        }

        public string SegmentID
        {
            get { return Data["1002"]; }
            set { Data["1002"] = value; }
        }


        public override void OnValidate(MDImportComplianceLevels complianceLevel, int rowNum, MDFileStream mdStream, MailDatTableImportBase mdTable, MailDatVersionIDTypes mdVersion, DependentReferences depReferences, List<ComplianceValidationDataExt> validationData, ValidationHelper vHelper)
        {
            var segId = SegmentID;

            // Null when no rule for CSM-1002 is listed; the entry is only handed on to
            // ValLogMessage.
            var segIdValidation = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CSM-1002");

            // If SEG is empty or not yet filled, every row fails this check, so segment keys must
            // be loaded before rows are validated.
            if (!depReferences.SEG.ContainsKey(segId))
            {
                var message = $"Segment ID {segId} is not valid";
                vHelper.ValLogMessage(rowNum, segId, MDImportErrorLevels.Error, MDImportErrorNumbers.ILLEGAL_VALUE, message, segIdValidation, vHelper);
                return;
            }
        }


        /// <summary>
        /// Reports success without changing any field.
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
