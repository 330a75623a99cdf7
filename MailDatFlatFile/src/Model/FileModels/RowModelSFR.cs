/*
 * Validates one record that links a piece to a container quantity. The CQT database ID must be a
 * known CQT key, and the piece ID must be a known PDR or PBC key. The two checks run
 * independently, so one row can log both errors. At the MailerAutomation_AdvanceNotification
 * level, service-type field 1019 is then checked by version range: one set of rules applies from
 * Version26_1Rev0_1 on, and another from Version24_1Rev0_1 up to that version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers;
using MailDatFlatFile.Model.ForeignKeys;
using MailDatFlatFile.Model.Validators;

namespace MailDatFlatFile.Model.FileModels
{
	public class RowModelSFR : RowModelMailDataBase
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

		public string CQTDatabaseID
		{
			get
			{
				return base.Data["1006"];
			}
			set
			{
				base.Data["1006"] = value;
			}
		}

		public override void OnValidate(MDImportComplianceLevels complianceLevel, int rowNum, MDFileStream mdStream, MailDatTableImportBase mdTable, MailDatVersionIDTypes mdVersion, DependentReferences depReferences, List<ComplianceValidationDataExt> validationData, ValidationHelper vHelper)
		{
			string cQTDatabaseID = this.CQTDatabaseID;
			ComplianceValidationDataExt fieldValidation = validationData.FirstOrDefault((ComplianceValidationDataExt p) => p.IDEAllianceFieldCode == "SFR-1006");
			// The ID is matched exactly as stored, with no trimming.
			if (!depReferences.CQT.ContainsKey(this.CQTDatabaseID))
			{
				string text = "CQT Database ID " + cQTDatabaseID;
				text += " is not valid";
				vHelper.ValLogMessage(rowNum, cQTDatabaseID, MDImportErrorLevels.Error, MDImportErrorNumbers.ValueError, text, fieldValidation, vHelper);
			}
			string pieceID = this.PieceID;
			fieldValidation = validationData.FirstOrDefault((ComplianceValidationDataExt p) => p.IDEAllianceFieldCode == "SFR-1018");
			// The ID passes if either the PDR or the PBC keys contain it.
			if (!depReferences.PDR.ContainsKey(pieceID) && !depReferences.PBC.ContainsKey(pieceID))
			{
				string text = "Piece ID " + pieceID;
				text += " is not valid";
				vHelper.ValLogMessage(rowNum, pieceID, MDImportErrorLevels.Error, MDImportErrorNumbers.ValueError, text, fieldValidation, vHelper);
			}
			// Newer versions take this branch. Versions from Version24_1Rev0_1 up to, but not
			// including, Version26_1Rev0_1 take the else branch, and older versions get no
			// service-type checks.
			if (mdVersion >= MailDatVersionIDTypes.Version26_1Rev0_1)
			{
				fieldValidation = validationData.FirstOrDefault((ComplianceValidationDataExt p) => p.IDEAllianceFieldCode == "SFR-1019");
				string serviceType = this["1019"];
				if (complianceLevel == MDImportComplianceLevels.MailerAutomation_AdvanceNotification)
				{
					// Only a value that is exactly "M" after trimming, ignoring case, is caught
					// here. It is logged as a warning, not an error.
					if (serviceType.Trim().EqualsIgnoreCase("M"))
					{
						string errorMessage = ".SFR - Service Type of M = Fragile is not supported (22.1 Revision 0.2)";
						vHelper.ValLogMessage(rowNum, serviceType, MDImportErrorLevels.Warning, MDImportErrorNumbers.ValueError, errorMessage, fieldValidation, vHelper);
					}
					// This matches "AA" anywhere in the value, ignoring case, so "xAAy" is caught
					// too.
					if (serviceType.ContainsIgnoreCase("AA"))
					{
						string errorMessage = ".SFR - Service Type of AA = Live Animal Transportation Fee is not supported (4640)";
						vHelper.ValLogMessage(rowNum, serviceType, MDImportErrorLevels.Error, MDImportErrorNumbers.ValueError, errorMessage, fieldValidation, vHelper);
						return;
					}
				}
			}
			else if (mdVersion >= MailDatVersionIDTypes.Version24_1Rev0_1)
			{
				fieldValidation = validationData.FirstOrDefault((ComplianceValidationDataExt p) => p.IDEAllianceFieldCode == "SFR-1019");
				string serviceType = this["1019"];
				if (complianceLevel == MDImportComplianceLevels.MailerAutomation_AdvanceNotification)
				{
					if (serviceType.ContainsIgnoreCase("AA"))
					{
						string errorMessage = ".SFR - Service Type of AA = Live Animal Transportation Fee is not supported (4640)";
						vHelper.ValLogMessage(rowNum, serviceType, MDImportErrorLevels.Error, MDImportErrorNumbers.ValueError, errorMessage, fieldValidation, vHelper);
					}
					// Like the AA test, this matches "DP" anywhere in the value.
					if (serviceType.ContainsIgnoreCase("DP"))
					{
						string cQTDatabaseID2 = this["1006"];
						// CQT is a DefaultDictionary, so an ID that already failed the CQT check
						// above yields null here and so reaches the null test.
						KeysCQT keysCQT = depReferences.CQT[cQTDatabaseID2];
						if (keysCQT != null)
						{
							// The full CQT record is re-read from the stream at the key's
							// FileRecordIndex to get field 1101.
							RowModelCQT rowModelCQT = mdStream.CQT.Read<RowModelCQT>(keysCQT.FileRecordIndex);
							"5,6,7,8,9".ContainsIgnoreCase(rowModelCQT["1101"]);
						}
					}
				}
			}
		}

		/// <summary>
		/// Makes no changes and always reports success.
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
