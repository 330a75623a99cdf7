/*
 * Checks that the piece ID on one record refers to a piece known from the job's PDR or PBC keys,
 * and logs an error if it does not. It has no setup work, and its fix step changes nothing and
 * always reports success.
 */
using System.Collections.Generic;
using System.Linq;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using MailDatFlatFile.Model.ForeignKeys;
using MailDatFlatFile.Model.Validators;

namespace MailDatFlatFile.Model.FileModels
{
	public class RowModelSFB : RowModelMailDataBase
	{
		public string JobID
		{
			get
			{
				return base.Data["1001"];
			}
			set
			{
				base.Data["1001"] = value;
			}
		}

		public string PieceID
		{
			get
			{
				return base.Data["1018"];
			}
			set
			{
				base.Data["1018"] = value;
			}
		}

		public override void OnValidate(MDImportComplianceLevels complianceLevel, int rowNum, MDFileStream mdStream, MailDatTableImportBase mdTable, MailDatVersionIDTypes mdVersion, DependentReferences depReferences, List<ComplianceValidationDataExt> validationData, ValidationHelper vHelper)
		{
			string pieceID = this.PieceID;
			// The message is tied to the compliance entry with field code "SFR-1018".
			ComplianceValidationDataExt fieldValidation = validationData.FirstOrDefault((ComplianceValidationDataExt p) => p.IDEAllianceFieldCode == "SFR-1018");
			// The ID passes if either dictionary has it. For example, an ID found only among the
			// PBC keys raises no message.
			if (!depReferences.PDR.ContainsKey(pieceID) && !depReferences.PBC.ContainsKey(pieceID))
			{
				string text = "Piece ID " + pieceID;
				text += " is not valid";
				vHelper.ValLogMessage(rowNum, pieceID, MDImportErrorLevels.Error, MDImportErrorNumbers.ValueError, text, fieldValidation, vHelper);
			}
		}

		public override bool TryFixErrors()
		{
			return true;
		}

		protected override void OnInitialize()
		{
		}
	}
}
