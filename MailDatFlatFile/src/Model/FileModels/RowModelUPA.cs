/*
 * Checks that a UPA row's piece ID and CQT database ID point at rows known from other tables. Each
 * property maps to a field code in Data. Each failed check logs a level-2 generic format error
 * through vHelper, and both checks can log for the same row.
 */
using System;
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
    public class RowModelUPA : RowModelMailDataBase
    {
        /// <summary>
        /// <see cref="FieldData.Alignment"/> : AN
        /// </summary>
        public string JobID { get => Data["1001"]; set => Data["1001"] = value; }

        /// <summary>
        /// <see cref="FieldData.Alignment"/> : N
        /// </summary>
        public string PieceID { get => Data["1018"]; set => Data["1018"] = value; }

        /// <summary>
        /// <see cref="FieldData.Alignment"/> : AN-F
        /// </summary>
        public string CQTDatabaseID { get => Data["1034"]; set => Data["1034"] = value; }


        public override void OnValidate(MDImportComplianceLevels complianceLevel, int rowNum, MDFileStream mdStream, MailDatTableImportBase mdTable, MailDatVersionIDTypes mdVersion, DependentReferences depReferences, List<ComplianceValidationDataExt> validationData, ValidationHelper vHelper)
        {
            // Piece ID
            var id1018 = this.PieceID; 
            var validationInfo1018 = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "UPA-1018");
            // A piece ID passes if it is a key of PDR or appears in PBC_IDs; the error is logged
            // only when both lookups fail.
            if (!depReferences.PDR.ContainsKey(id1018) && !depReferences.PBC_IDs.Contains(id1018))
            {
                var reasonMsg = $"Piece ID {id1018} is not valid";
                vHelper.ValLogMessage(rowNum, id1018, MDImportErrorLevels.Level2, MDImportErrorNumbers.GenericFormatErrorNumber, reasonMsg, validationInfo1018, vHelper);
            }

            // CQT Database ID
            var Id1034 = this.CQTDatabaseID;
            var validationInfo1034 = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "UPA-1034");
            // The CQT database ID must be a key of CQT; this check runs whether or not the piece
            // ID passed.
            if (!depReferences.CQT.ContainsKey(CQTDatabaseID))
            {
                var reasonMsg = $"CQT Database ID {Id1034} is not valid";
                vHelper.ValLogMessage(rowNum, Id1034, MDImportErrorLevels.Level2, MDImportErrorNumbers.GenericFormatErrorNumber, reasonMsg, validationInfo1034, vHelper);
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
