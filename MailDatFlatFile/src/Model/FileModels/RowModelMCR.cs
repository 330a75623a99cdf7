/*
 * Validates a row that links a segment, mail piece unit and component by checking three references
 * against lookups held in DependentReferences: the Component ID against CPT, the Segment and Mail
 * Piece Unit ID pair against MPU, and the Segment ID against SEG. The checks are independent, so
 * one row can log up to three Level2 foreign-key errors through ValidationHelper. The three MPA
 * IDs and the Host Statement Component ID are exposed as properties but not checked here.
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
    public class RowModelMCR : RowModelMailDataBase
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
        /// Segment ID (1002)
        /// </summary>
        public string SegmentID
        {
            get { return Data["1002"]; }
            set { Data["1002"] = value; }
        }

        /// <summary>
        /// Component ID (1004)
        /// </summary>
        public string ComponentID
        {
            get { return Data["1004"]; }
            set { Data["1004"] = value; }
        }

        /// <summary>
        /// Host Statement Component ID (1104)        
        /// </summary>
        public string HostStatementComponentID
        {
            get { return Data["1104"]; }
            set { Data["1104"] = value; }
        }

        /// <summary>
        /// Mail Piece Unit ID (1003)
        /// </summary>
        public string MailPieceUnitID
        {
            get { return Data["1003"]; }
            set { Data["1003"] = value; }
        }

        /// <summary>
        /// Primary MPA ID (1102)
        /// </summary>
        public string PrimaryMPAID
        {
            get { return Data["1102"]; }
            set { Data["1102"] = value; }
        }

        /// <summary>
        /// Additional Postage MPA ID (1103)
        /// </summary>
        public string AdditionalPostageMPAID
        {
            get { return Data["1103"]; }
            set { Data["1103"] = value; }
        }

        /// <summary>
        /// Postage Adjustment MPA ID (1106)
        /// </summary>
        public string PostageAdjustmentMPAID
        {
            get { return Data["1106"]; }
            set { Data["1106"] = value; }
        }

        protected override void OnInitialize()
        {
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
            // Each check looks up its own validation entry by field code, and a missing entry is
            // passed on to the logger as the default value.
            var cId = this.ComponentID;
            var mdDataInfo = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "MCR-1004");

            // Component IDs are looked up by value alone in the CPT keys, without the Segment ID.
            if (!depReferences.CPT.ContainsKey(cId))
            {
                var errorMsg = $"Component ID {this.ComponentID} is not valid";
                vHelper.ValLogMessage(rowNum, cId, MDImportErrorLevels.Level2_Error, MDImportErrorNumbers.Error8_ForeignKeyCheckFailed, errorMsg, mdDataInfo, vHelper);
            }

            var columnValue = this.MailPieceUnitID;

            var mdDataInfo1 = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "MCR-1003");
            // MPU references are keyed by Segment ID and Mail Piece Unit ID joined with a dash.
            // For example, segment 0001 and unit A1 give 0001-A1, so a unit ID that is valid only
            // under another segment still fails.
            if (!depReferences.MPU.ContainsKey(string.Join("-", this.SegmentID, columnValue)))
            {
                var errorMsg = $"Mail Piece Unit ID {columnValue} is not valid";
                vHelper.ValLogMessage(rowNum, columnValue, MDImportErrorLevels.Level2_Error, MDImportErrorNumbers.Error8_ForeignKeyCheckFailed, errorMsg, mdDataInfo1, vHelper);
            }

            var segmentIdValue = this.SegmentID;
            var mdDataInfo2 = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CSM-1002");
            // An unknown Segment ID is reported here on its own, even when the MPU check above
            // already failed for the same row.
            if (!depReferences.SEG.ContainsKey(segmentIdValue))
            {
                var errorMsg = $"Segment ID {segmentIdValue} is not valid";
                vHelper.ValLogMessage(rowNum, segmentIdValue, MDImportErrorLevels.Level2_Error, MDImportErrorNumbers.Error8_ForeignKeyCheckFailed, errorMsg, mdDataInfo2, vHelper);
            }
        }

        /// <summary>
        /// Reports success without changing any field.
        /// </summary>
        public override Boolean TryFixErrors()
        {
            return true;
        }
    }
}
