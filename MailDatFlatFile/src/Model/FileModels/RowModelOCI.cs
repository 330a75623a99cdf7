/*
 * Models one .OCI row, holding job and container IDs in Data under field codes 1001 and 1002, and
 * validates it by requiring the container ID to be a key of the shared DependentReferences.CSM; a
 * miss is logged as an ILLEGAL_VALUE error tagged with the OCI-1002 rule entry.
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
    public class RowModelOCI : RowModelMailDataBase
    {
        public string JobID
        {
            get { return Data["1001"]; }
            set { Data["1001"] = value; }
        }

        public string ContainerID
        {
            get { return Data["1002"]; }
            set { Data["1002"] = value; }
        }


        public override void OnValidate(MDImportComplianceLevels complianceLevel, int rowNum, MDFileStream mdStream, MailDatTableImportBase mdTable, MailDatVersionIDTypes mdVersion, DependentReferences depReferences, List<ComplianceValidationDataExt> validationData, ValidationHelper vHelper)
        {
            var cId = ContainerID;

            // FirstOrDefault yields null when validationData lists no OCI-1002 rule; the check
            // below still runs either way.
            var containerIdValidation = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "OCI-1002");

            //Container unique ID field must be a valid reference to a .CSM value
            if (!depReferences.CSM.ContainsKey(cId))
            {
                var message = $"Container ID {cId} is not valid";
                vHelper.ValLogMessage(rowNum, cId, MDImportErrorLevels.Error, MDImportErrorNumbers.ILLEGAL_VALUE, message, containerIdValidation, vHelper);
                return;
            }
        }


        /// <summary>
        /// Nothing is repaired here; it always returns true.
        /// </summary>
        public override bool TryFixErrors()
        {


            return true;
        }

        /// <summary>
        /// Adds no setup of its own.
        /// </summary>
        protected override void OnInitialize()
        {

        }
    }
}
