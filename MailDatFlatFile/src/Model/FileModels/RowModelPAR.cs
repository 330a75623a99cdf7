/*
 * Models one .PAR row, mapping job, segment, mail piece unit, component and grouping IDs to Data
 * field codes, and validates three references against the lookups gathered in DependentReferences:
 * component in CPT, mail piece unit in MPU and segment in SEG. Each failed lookup logs its own
 * ILLEGAL_VALUE error through ValidationHelper, and the checks do not stop one another, so a
 * single row can report up to three errors.
 */
using NLog;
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
    public class RowModelPAR : RowModelMailDataBase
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

        public string MailPieceUnitID
        {
            get { return Data["1003"]; }
            set { Data["1003"] = value; }
        }

        public string ComponentID
        {
            get { return Data["1004"]; }
            set { Data["1004"] = value; }
        }

        public string MPA_Unique_Sequence_Grouping_ID
        {
            get { return Data["1109"]; }
            set { Data["1109"] = value; }
        }


        public override void OnValidate(MDImportComplianceLevels complianceLevel, int rowNum, MDFileStream mdStream, MailDatTableImportBase mdTable, MailDatVersionIDTypes mdVersion, DependentReferences depReferences, List<ComplianceValidationDataExt> validationData, ValidationHelper vHelper)
        {
            //-----------------------------------------------------------------------
            //Component ID
            //-----------------------------------------------------------------------
            //check that this Component ID is a valid reference to a .CPT value

            var cId = ComponentID;

            // Null when no PAR-1004 rule is listed; the value is only passed on to the logger.
            var cIdValidation = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "PAR-1004");

            // Component IDs are looked up on their own, unlike mail piece units below.
            if (!depReferences.CPT.ContainsKey(cId))
            {
                var message = $"Component ID {cId} is not valid";
                vHelper.ValLogMessage(rowNum, cId, MDImportErrorLevels.Error, MDImportErrorNumbers.ILLEGAL_VALUE, message, cIdValidation, vHelper);
            }

            //-----------------------------------------------------------------------
            //Mail Piece Unit ID
            //-----------------------------------------------------------------------
            //check that this  Mail Piece Unit ID is a valid reference to a .MPU value

            var mpId = MailPieceUnitID;

            var mpIdValidation = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "PAR-1003");

            // MPU keys combine segment and unit, so the lookup joins SegmentID and the unit ID
            // with a hyphen: segment 0001 with unit A1 is sought as 0001-A1. A correct unit ID
            // filed under a different segment still fails.
            if (!depReferences.MPU.ContainsKey(string.Join("-", SegmentID, mpId)))
            {
                var message = $"Mail Piece Unit ID {mpId} is not valid";
                vHelper.ValLogMessage(rowNum, mpId, MDImportErrorLevels.Error, MDImportErrorNumbers.ILLEGAL_VALUE, message, mpIdValidation, vHelper);
            }

            //-----------------------------------------------------------------------
            //.MSR segment ID
            //-----------------------------------------------------------------------
            var segId = SegmentID;

            // The segment check borrows the CSM-1002 rule entry, the same one the .MSR segment
            // check uses.
            var segIdValidation = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CSM-1002");

            // Runs last, after both earlier checks have already logged, so the return inside skips
            // no further check.
            if (!depReferences.SEG.ContainsKey(segId))
            {
                var message = $"Segment ID {segId} is not valid";
                vHelper.ValLogMessage(rowNum, segId, MDImportErrorLevels.Error, MDImportErrorNumbers.ILLEGAL_VALUE, message, segIdValidation, vHelper);
                return;
            }
        }


        /// <summary>
        /// Returns true without altering any field.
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
