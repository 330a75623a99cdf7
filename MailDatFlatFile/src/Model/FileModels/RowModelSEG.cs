/*
 * Checks one segment record of a Mail.dat job against cross-file rules and logs a message for each
 * rule it breaks. The properties read and write named fields in the base Data dictionary by field
 * code. OnValidate reads other files through two sources: depReferences holds keys collected from
 * those files, and mdStream re-reads full records from them. Each message is tied to the
 * compliance entry found by its field code and is sent through vHelper.ValLogMessage. Which checks
 * run depends on the Mail.dat version and the compliance level, and later checks depend on
 * ClassDefiningPreparation and the co-mail flag.
 */
using System.Runtime.CompilerServices;
using daltebex.Helpers.Data;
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
	public class RowModelSEG : RowModelMailDataBase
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

		public string SegmentID
		{
			get
			{
				return base.Data["1002"];
			}
			set
			{
				base.Data["1002"] = value;
			}
		}

		public string ClassDefiningPreparation
		{
			get
			{
				return base.Data["1102"];
			}
			set
			{
				base.Data["1102"] = value;
			}
		}

		public string FullServiceIndicator
		{
			get
			{
				return base.Data["1146"];
			}
			set
			{
				base.Data["1146"] = value;
			}
		}

		public string PrincipleProcessingCategory
		{
			get
			{
				return base.Data["1103"];
			}
			set
			{
				base.Data["1103"] = value;
			}
		}

		/// <summary>
		/// Has no setup work; the fields are read straight from Data when needed.
		/// </summary>
		protected override void OnInitialize()
		{
		}

		/// <summary>
		/// Makes no changes and always reports success, so rows of this type are never altered by a
		/// fix pass.
		/// </summary>
		public override bool TryFixErrors()
		{
			return true;
		}

		public override void OnValidate(MDImportComplianceLevels complianceLevel, int rowNum, MDFileStream mdStream, MailDatTableImportBase mdTable, MailDatVersionIDTypes mdVersion, DependentReferences depReferences, List<ComplianceValidationDataExt> validationData, ValidationHelper vHelper)
		{
			// These checks run only for versions after Version22_1Rev0_1, at compliance levels
			// from MailerAutomation_AdvanceNotification upward.
			if (mdVersion > MailDatVersionIDTypes.Version22_1Rev0_1)
			{
				// Both messages in this block are tied to the SEG-1146 entry.
				ComplianceValidationDataExt complianceValidationDataExt = validationData.FirstOrDefault((ComplianceValidationDataExt p) => p.IDEAllianceFieldCode == "SEG-1146");
				if (complianceLevel >= MDImportComplianceLevels.MailerAutomation_AdvanceNotification)
				{
					// A full-service value in the "F,M" set needs a PDR or a PBC file in the
					// stream. When both are missing, bit 4096 is set on the entry's ErrorMask and
					// a message is logged.
					if ("F,M".ContainedInSet(this.FullServiceIndicator) && mdStream.PDR == null && mdStream.PBC == null)
					{
						complianceValidationDataExt.ErrorMask |= 4096;
						string errorMessage = "For Full-Service Processing, jobs must contain either a .PDR or a .PBC file (0557).";
						vHelper.ValLogMessage(rowNum, this.FullServiceIndicator, MDImportErrorLevels.Error, MDImportErrorNumbers.FieldError, errorMessage, complianceValidationDataExt, vHelper);
					}
					// In a co-mail job, only the value "F" passes, so "M" fails here even though
					// it passed the check above.
					if (depReferences.IsCoMail && this.FullServiceIndicator != "F")
					{
						string errorMessage = "The .seg Full-Service Participation Indicator field value provided was " + this.FullServiceIndicator + "; it must contain F = Full Service Option when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4212)";
						vHelper.ValLogMessage(rowNum, this.FullServiceIndicator, MDImportErrorLevels.Error, MDImportErrorNumbers.DependencyError, errorMessage, complianceValidationDataExt, vHelper);
					}
				}
			}
			// Unlike the block above, this one needs the compliance level to be exactly
			// MailerAutomation_AdvanceNotification, and the version must be after
			// Version24_1Rev0_1.
			if (mdVersion > MailDatVersionIDTypes.Version24_1Rev0_1 && complianceLevel == MDImportComplianceLevels.MailerAutomation_AdvanceNotification)
			{
				ComplianceValidationDataExt complianceValidationDataExt = validationData.FirstOrDefault((ComplianceValidationDataExt p) => p.IDEAllianceFieldCode == "SEG-1141");
				// Field 1141 has no named property and is read through the indexer.
				string text = this["1141"];
				// For example, ClassDefiningPreparation "2" with 1141 set to "4" logs error 4647,
				// while "2" with "3" passes.
				if (!"1,2,3".ContainedInSet(text) && this.ClassDefiningPreparation == "2")
				{
					string errorMessage = "Populate the .seg Container and Bundle Charge Method field with 1, 2, or 3 when the .seg Class Defining Preparation field is populated with 2 = Periodicals (4647).";
					vHelper.ValLogMessage(rowNum, text, MDImportErrorLevels.Error, MDImportErrorNumbers.ValueError, errorMessage, complianceValidationDataExt, vHelper);
				}
				// The SEG-1102 entry is used for the 3542, 4820, 4170 and 4208 messages below.
				complianceValidationDataExt = validationData.FirstOrDefault((ComplianceValidationDataExt p) => p.IDEAllianceFieldCode == "SEG-1102");
				if (this.ClassDefiningPreparation == "6")
				{
					// Finds the job's header key with HistoryStatus "C", trimming JobID before the
					// compare. The full header record is then re-read from the stream at that
					// key's FileRecordIndex, and its field 1154 equal to "M" marks an MLOCR
					// mailing.
					KeysHDR keysHDR = depReferences.HDR.FirstOrDefault((KeysHDR p) => p.JobID == this.JobID.Trim() && p.HistoryStatus == "C");
					if (keysHDR != null && mdStream.HDR.Read<RowModelHDR>(keysHDR.FileRecordIndex)["1154"] == "M")
					{
						string errorMessage = "For MLOCR mailings, the .seg Class Defining Preparation field value provided was " + this.ClassDefiningPreparation + "; it cannot contain 6 = Std/Bound Printed Matter/Periodicals Co-Mailings.(3542)";
						vHelper.ValLogMessage(rowNum, this.ClassDefiningPreparation, MDImportErrorLevels.Error, MDImportErrorNumbers.ValueError, errorMessage, complianceValidationDataExt, vHelper);
					}
					// This quick test over every PQT key skips the trace below when no combo-pack
					// ID is set anywhere in the job.
					if (depReferences.PQT.Any((KeyValuePair<string, KeysPQT> p) => !string.IsNullOrWhiteSpace(p.Value.ComboPackID.Trim())))
					{
						// Traces from this segment to its combo-pack IDs: CSM keys with this
						// SegmentID give container IDs, CQT keys with those containers give
						// container quantity IDs, and PQT keys with those IDs give combo-pack IDs.
						// For example, segment S1 with container C1, C1 with quantity Q1, and Q1
						// with combo-pack "CP" logs error 4820.
						IEnumerable<KeyValuePair<string, KeysCSM>> enumerable = from p in depReferences.CSM
						where p.Value.SegmentID == this.SegmentID
						select p;
						if (enumerable != null)
						{
							IEnumerable<string> csmList = from p in enumerable
							select p.Value.ContainerID;
							if (csmList != null)
							{
								IEnumerable<KeyValuePair<string, KeysCQT>> matchingCqts = from q in depReferences.CQT
								where csmList.Contains(q.Value.ContainerID)
								select q;
								IEnumerable<string> containerQuantityIds;
								if (matchingCqts == null)
								{
									containerQuantityIds = null;
								}
								else
								{
									containerQuantityIds = from q in matchingCqts
									select q.Value.ContainerQuantityID;
								}

								IEnumerable<string> cqtList = containerQuantityIds;
								if (cqtList != null)
								{
									IEnumerable<KeyValuePair<string, KeysPQT>> matchingPqts = from p in depReferences.PQT
									where cqtList.Contains(p.Value.ContainerQuantityID)
									select p;
									IEnumerable<string> comboPackIds;
									if (matchingPqts == null)
									{
										comboPackIds = null;
									}
									else
									{
										comboPackIds = from p in matchingPqts
										select p.Value.ComboPackID.Trim();
									}

									// Combo-pack IDs were trimmed above, so an ID made only of
									// spaces does not count as set.
									if ((from p in comboPackIds
									where !string.IsNullOrWhiteSpace(p)
									select p).Any<string>())
									{
										string errorMessage = ".seg Class Defining Preparation of 6 = Std/Bound Printed Matter/Periodical Co-Mailings is not allowed when the .pqt Combo-Pack ID is populated. (4820)";
										vHelper.ValLogMessage(rowNum, this.ClassDefiningPreparation, MDImportErrorLevels.Error, MDImportErrorNumbers.ValueError, errorMessage, complianceValidationDataExt, vHelper);
									}
								}
							}
						}
					}
					// A co-mail segment needs FL as its processing category. The message is tied
					// to the SEG-1103 entry.
					if (this.PrincipleProcessingCategory != "FL")
					{
						complianceValidationDataExt = validationData.FirstOrDefault((ComplianceValidationDataExt p) => p.IDEAllianceFieldCode == "SEG-1103");
						string errorMessage = "The .seg Principal Processing Category field value provided was " + this.PrincipleProcessingCategory + "; it must contain FL = Flats when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4209)";
						vHelper.ValLogMessage(rowNum, this.PrincipleProcessingCategory, MDImportErrorLevels.Error, MDImportErrorNumbers.ValueError, errorMessage, complianceValidationDataExt, vHelper);
					}
					// Field 1113 is read through the indexer and must be "P". Its message uses a
					// separate SEG-1113 entry, so the shared entry variable is left unchanged.
					string packageIndicator = this["1113"];
					if (packageIndicator != "P")
					{
						ComplianceValidationDataExt complianceValidationDataExt2 = validationData.FirstOrDefault((ComplianceValidationDataExt p) => p.IDEAllianceFieldCode == "SEG-1113");
						string errorMessage = "The .seg Log/Phy PACKAGE Indicator field value provided was " + packageIndicator + "; it must contain  P = Physical Container when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4211)";
						vHelper.ValLogMessage(rowNum, packageIndicator, MDImportErrorLevels.Error, MDImportErrorNumbers.ValueError, errorMessage, complianceValidationDataExt2, vHelper);
						return;
					}
				}
				else if (depReferences.IsCoMail)
				{
					string errorMessage = "The .seg Class Defining Preparation field value provided was " + this.ClassDefiningPreparation + "; it must contain 6 in all .seg records when multiple .seg records are submitted within the same job. 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4170)";
					vHelper.ValLogMessage(rowNum, this.ClassDefiningPreparation, MDImportErrorLevels.Error, MDImportErrorNumbers.ValueError, errorMessage, complianceValidationDataExt, vHelper);
					// Error 4208 is added on top of 4170 when any MPU key in this segment has a
					// class in the "2,3,4" set.
					if (depReferences.MPU.Any((KeyValuePair<string, KeysMPU> m) => m.Value.SegmentID == this.SegmentID && "2,3,4".ContainedInSet(m.Value.MailPieceUnitClass)))
					{
						errorMessage = "The .seg Class Defining Preparation field value provided was " + this.ClassDefiningPreparation + "; it must contain 6 when The .mpu Mail Piece Unit - Class field is populated with 2 = Periodicals, 3 = Std Mail, and 4 = Pkg Services. (4208)";
						vHelper.ValLogMessage(rowNum, this.ClassDefiningPreparation, MDImportErrorLevels.Error, MDImportErrorNumbers.ValueError, errorMessage, complianceValidationDataExt, vHelper);
					}
				}
			}
		}
	}
}
