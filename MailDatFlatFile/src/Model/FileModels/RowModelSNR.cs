/*
 * Checks one SNR row against keys gathered from other tables. The properties read and write the
 * row's Data by field code. OnValidate checks three of them separately, logging each miss through
 * vHelper as a level-2 generic format error with the field's compliance entry, or null when
 * validationData has none. TryFixErrors reports success without changing the row.
 */
using MailDatFlatFile.Helpers;
using MailDatFlatFile.Model.ForeignKeys;
using MailDatFlatFile.Model.Validators;
using System.Collections.Generic;
using System.Linq;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using static daltebex.DABOX.MailDatCore.MailDatTableImportBase;

namespace MailDatFlatFile.Model.FileModels
{
    public class RowModelSNR : RowModelMailDataBase
    {
        /// <summary>
        /// <see cref="FieldData.Alignment"/> : AN-F
        /// </summary>
        public string JobID { get => Data["1001"]; set => Data["1001"] = value; }

        /// <summary>
        /// <see cref="FieldData.Alignment"/> : AN
        /// </summary>
        public string ContainerID { get => Data["1006"]; set => Data["1006"] = value; }

        /// <summary>
        /// <see cref="FieldData.Alignment"/> : AN-F
        /// </summary>
        public string PackageID { get => Data["1012"]; set => Data["1012"] = value; }


        /// <summary>
        /// <see cref="FieldData.Alignment"/> : AN-F
        /// </summary>
        public string MailPieceUnitID { get => Data["1003"]; set => Data["1003"] = value; }


        public override void OnValidate(MDImportComplianceLevels complianceLevel, int rowNum, MDFileStream mdStream, MailDatTableImportBase mdTable, MailDatVersionIDTypes mdVersion, DependentReferences depReferences, List<ComplianceValidationDataExt> validationData, ValidationHelper vHelper)
        {
            // Container ID validation
            var id1006 = this.ContainerID;
            // FirstOrDefault gives null when validationData has no "SNR-1006" entry, and that null
            // is passed on to the log call.
            var validationInfo1006 = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "SNR-1006");
            // The container must be a key of CSM. When it is not, the mail piece check below is
            // also skipped, because no segment can be found.
            if (!depReferences.CSM.ContainsKey(id1006))
            {
                var reasonMsg = $"Container ID {id1006} is not valid";
                vHelper.ValLogMessage(rowNum, id1006, MDImportErrorLevels.Level2, MDImportErrorNumbers.GenericFormatErrorNumber, reasonMsg, validationInfo1006, vHelper);
            }

            // Mail Piece Unique ID
            var id1003 = this.MailPieceUnitID;
            // The segment comes from the container's CSM entry; a missing container, a null entry
            // or a null SegmentID leaves it null.
            var segmentID = depReferences.CSM.ContainsKey(this.ContainerID) ? depReferences.CSM[this.ContainerID]?.SegmentID : null;
            if (segmentID != null)
            {
                // MPU keys are segment and unit joined by a hyphen, so segment "0001" with unit
                // "00005" is looked up as "0001-00005".
                var concatKey = string.Join("-", new string[] { segmentID, id1003 });
                var validationInfo1003 = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "SNR-1003");
                if (!depReferences.MPU.ContainsKey(concatKey))
                {
                    var reasonMsg = $"Mail Piece Unit ID {id1003} is not valid";
                    vHelper.ValLogMessage(rowNum, id1003, MDImportErrorLevels.Level2, MDImportErrorNumbers.GenericFormatErrorNumber, reasonMsg, validationInfo1003, vHelper);
                }
            }

            // Package ID
            var id1012 = this.PackageID;
            var validationInfo1012 = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "SNR-1012");
            // Package IDs are matched by scanning every PQT value rather than by key, so the cost
            // grows with the number of PQT entries.
            if (!depReferences.PQT.Values.Any(p => p.PackageID == PackageID))
            {
                var reasonMsg = $"Package ID {id1012} is not valid";
                vHelper.ValLogMessage(rowNum, id1012, MDImportErrorLevels.Level2, MDImportErrorNumbers.GenericFormatErrorNumber, reasonMsg, validationInfo1012, vHelper);
            }
        }

        /// <summary>
        /// Makes no repair and returns true.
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
