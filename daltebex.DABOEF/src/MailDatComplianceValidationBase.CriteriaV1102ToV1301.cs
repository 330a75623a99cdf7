/*
 * Builds the validation rules for one Mail.dat field, chosen by its field code, for each
 * specification version from 11-2 to 13-1. Each version method handles the codes that changed in
 * that version and passes any other code to the next older one: V1301, then V1202, then V1201,
 * then V1102, then PrepareValidationCriteriaCommon. A newer version therefore keeps every older
 * rule it does not override. Rules work by writing shared state: ValidFieldDataChoices as a
 * comma-separated list, FieldErrorMsg, _FieldCompValData.ErrorMask and _validationNumPasses. Some
 * rules set _validationNumPasses to 2, and their cross-field checks run only when
 * _validationPassNum is 2.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;

namespace daltebex.DABOEF
{
	internal partial class MailDatComplianceValidationBase
	{
		/// <summary>
		/// Version 11-2 rules: it overrides the choice lists for two CSM codes and sends every
		/// other code to the common criteria.
		/// </summary>
		protected void PrepareValidationCriteriaV1102(string fieldCode)
		{
			switch (fieldCode)
			{
				case "CSM-1181":
					// The list begins with a single-space entry, so a blank space is one of the
					// allowed choices besides I, L and O.
					ValidFieldDataChoices = " ,I,L,O";
					break;

				case "CSM-1104":
					ValidFieldDataChoices = "A,AA,AB,AC,AD,AE,AF,AG,AH,AI,AJ,AK,AL,AM,AN,AO,AP,AQ,AR,AS,AT,"
						+ "B,BA,BB,BC,BD,BE,BF,BG,BH,BI,BJ,BK,BL,BM,C,D,E,F,G,H,I,J,K,M,N,P,Q,R,S,T,U,V,W,X,Y,Z";
					break;

				default:
					PrepareValidationCriteriaCommon(fieldCode);
					break;
			}
		}

		/// <summary>
		/// Version 12-1 rules. Many choice lists here depend on reference values already loaded
		/// into _FieldCompValData, so those values must be set before this method is called.
		/// </summary>
		protected void PrepareValidationCriteriaV1201(string fieldCode)
		{
			switch (fieldCode)
			{
				case "CCR-1002":
					ValidFieldDataChoices = "CT,RR,NF,DC,PS,RT,MI,NP,SS,MT,VV,VP,RE,PI,SB,IV,OS,GS,PP";
					break;
				case "CPT-1111":
				case "MPU-1112":
					// When RefFld1 is one of A to D, the value is checked against the digits 1 to
					// 4 and no class-based list is built.
					if (StringHelpers.ContainedInSet("A,B,C,D", _FieldCompValData.RefFld1))
					{
						ValidFieldDataChoices = "1,2,3,4";
					}
					else
					{
						// Each class value gets a base list, and CSM records get extra codes added
						// to it. For example, RefFld1 "2" in a CSM table gives
						// "C,D,E,G,N,R,S,W,Y,H,I,M,Z".
						switch (_FieldCompValData.RefFld1)
						{
							case "1":
								ValidFieldDataChoices = "D,E,E1,E2,E4,E5,E6,G,J,K,N,R,S1,S2,S3,S4,S5,S6,S7,T";
								if (_tableNameType == MDFiles.CSM)
									ValidFieldDataChoices += ",M";
								break;

							case "2":
							case "5":
								ValidFieldDataChoices = "C,D,E,G,N,R,S,W,Y";
								if (_tableNameType == MDFiles.CSM)
									ValidFieldDataChoices += ",H,I,M,Z";
								break;

							case "3":
								ValidFieldDataChoices = "D,E,G,R,N";
								if (_tableNameType == MDFiles.CSM)
									ValidFieldDataChoices += ",I,M";
								break;

							case "4":
								ValidFieldDataChoices = "B,D,E,F,G,L,P";
								if (_tableNameType == MDFiles.CSM)
									ValidFieldDataChoices += ",I,M";
								break;

							default:
								ValidFieldDataChoices = "A,B,C,D,E,E1,E2,E4,E5,E6,F,G,J,K,L,N,P,R,S,S1,S2,S3,S4,S5,S6,S7,T,W,X,Y";
								if (_tableNameType == MDFiles.CSM)
									ValidFieldDataChoices += ",H,I,M,Z";
								break;
						}
					}
					break;
				case "MPU-1131":
				case "CPT-1154":
					ValidFieldDataChoices = "A,B,C,D";
					break;
				case "HDR-1154":
					ValidFieldDataChoices = " ,P,M,N";
					break;
				case "SEG-1136":
					ValidFieldDataChoices = " ,Y,A,B";
					break;
				case "CQT-1115":
					ValidFieldDataChoices = " ,Y";
					break;
				case "CQT-1008":
				case "MIR-1121":
					// Both codes share one class-based list taken from RefFld1. Values outside 1–6
					// and A fall to the broad default list.
					switch (_FieldCompValData.RefFld1)
					{
						case "1":	// First-Class
							ValidFieldDataChoices = "E,H,L1,L2,L3,L4,N,O,S,SD,TE,TK,TQ,TR";
							break;
						case "2":	// Periodicals
						case "5":
						case "6":
							ValidFieldDataChoices = "A,B,D,E,FB,FF,H,K,L,L6,N,S";
							break;
						case "3":	// Standard Mail
							ValidFieldDataChoices = "A,A1,B,B1,D,D1,E,F,H,J,L,L6,L7,L8,N,O,S";
							break;
						case "4":
							ValidFieldDataChoices = "D,N,R,S,T,TE,TK,TQ,TR,U,V,W,Z1,Z2";
							break;
						case "A":
							ValidFieldDataChoices = "1,2,3,4,5,7,8,9,0";
							break;
						default:	// All others
							ValidFieldDataChoices = "A,B,C,D,E,F,G,H,I,J,K,L,L6,L7,L8,M,N,O,R,S,SD,T,TE,TK,TQ,TR,U,V,W,X,Y,Z1,Z2";
							break;
					}

					// For classes 1 to 6 a common set is appended to the class list. For example,
					// class "4" ends with "...Z1,Z2,DF,G,K,...,R1,R2".
					if( StringHelpers.ContainedInSet("1,2,3,4,5,6", _FieldCompValData.RefFld1) )
						ValidFieldDataChoices += ",DF,G,K,L1,L2,L3,L4,L5,L6,L7,L8,N5,N6,NG,NK,P5,P6,P7,P8,PE,PG,PI,PK,PM,PQ,PR,R1,R2";

					// With service level F, a matching branch replaces the whole list built above
					// with a narrower one; it does not append. It also starts FieldErrorMsg with
					// the mail type and a rule number. Combinations that no branch matches keep
					// the broader list.
					if (_FieldCompValData.RefFld4 == "F")
					{
						switch (_FieldCompValData.RefFld1)
						{
							case "1":
								if (StringHelpers.ContainedInSet("LT,FL,CD", _FieldCompValData.RefFld2))
								{
									FieldErrorMsg = " for First-Class " + (_FieldCompValData.RefFld2 == "LT" ? "Letters" :
										(_FieldCompValData.RefFld2 == "FL" ? "Flats" : "Cards"));
									FieldErrorMsg += " (3804)";
									ValidFieldDataChoices = "E,H,L1,L2,L3,L4";
								}
								break;
							case "2":
								// RefFld3 containing "I" picks the in-county lists. Letters and
								// flats get the same choices but different messages.
								if (StringHelpers.ContainedInSet("I", _FieldCompValData.RefFld3))
								{
									if (StringHelpers.ContainedInSet("LT", _FieldCompValData.RefFld2))
									{
										FieldErrorMsg = " for Periodicals in-county Letters (3807)";
										ValidFieldDataChoices = "A,B,D,E,H,O,L,L1,L2,L3,L4";
									}
									else if (StringHelpers.ContainedInSet("FL", _FieldCompValData.RefFld2))
									{
										FieldErrorMsg = " for Periodicals in-county Flats (3808)";
										ValidFieldDataChoices = "A,B,D,E,H,O,L,L1,L2,L3,L4";
									}
								}
								else
								{
									// Out-county has a narrower list only for letters, so
									// out-county flats keep the broader list.
									if (StringHelpers.ContainedInSet("LT", _FieldCompValData.RefFld2))
									{
										FieldErrorMsg = " for Periodicals out-county Letters (3809)";
										ValidFieldDataChoices = "A,B,D,E,H,O,L1,L2,L3,L4,FB";
									}
								}
								break;
							case "3":
								if (StringHelpers.ContainedInSet("LT", _FieldCompValData.RefFld2))
								{
									FieldErrorMsg = " for Standard Mail Letters (3805)";
									ValidFieldDataChoices = "A,B,D,O,E,H,L1,L2";

								}
								else if (StringHelpers.ContainedInSet("FL", _FieldCompValData.RefFld2))
								{
									FieldErrorMsg = " for Standard Mail Flats (3806)";
									ValidFieldDataChoices = "A,B,D,O,E,H,L3,L4";
								}
								break;
							case "4":
								if (StringHelpers.ContainedInSet("FL", _FieldCompValData.RefFld2))
								{
									FieldErrorMsg = " for Package Services Flats (3810)";
									ValidFieldDataChoices = "E,H,L3,L4,A,B,D,N,O";
								}
								break;
						}

						// The suffix is added whenever FieldErrorMsg is not empty at this point,
						// including when a branch above just set it. For example, Standard Mail
						// flats end with " for Standard Mail Flats (3806) when CQT Service Level
						// Indicator is F".
						if (FieldErrorMsg.Length > 0)
							FieldErrorMsg += " when CQT Service Level Indicator is F";
					}
					break;

				case "SFR-1019":
					ValidFieldDataChoices = "B,C,D,E,F,G,H,I,J,K,L,M,N,O,P,Q,R,S,T,U,V,W,X,Y,Z1,Z2";
					break;

				default:
					// Any code not overridden for 12-1 gets its 11-2 rule, which may in turn come
					// from the common criteria.
					PrepareValidationCriteriaV1102(fieldCode);
					break;
			}
		}

		/// <summary>
		/// Version 12-2 rules. Several cases use two passes: pass 1 sets the allowed choices and
		/// asks for a second pass, and pass 2 logs cross-field violations.
		/// </summary>
		protected void PrepareValidationCriteriaV1202(string fieldCode)
		{
			switch (fieldCode)
			{
				case "HDR-1101":
					var dt = new DateTime(2012, 6, 23);
					// This compares the current system clock, not a date read from the file, with
					// the fixed date. The message is logged only at compliance level 4 or higher
					// and only when the header's version is older than 12-2.
					if (MDComplianceLevel >= 4
							&& (int)_mdVersionID < (int)MailDatVersionIDTypes.mVer_12_2 && DateTime.Now > dt)
						ValLogMessage(MDImportErrorLevels.Log, MDImportErrorNumbers.InvalidFileDirectoryFormat, "Mail.dat original file submissions with .HDR IDEAlliance Version 11-2 (or older), and submission date on or after June 24, 2012, are not supported (4394)");
					break;

				case "CCR-1005":
					// Pass 1 sets the choices, asks for pass 2 and assigns the mask outright,
					// which clears any bits set before. Pass 2 logs an error only at compliance
					// level exactly 4 when the value is "I".
					if (_validationPassNum == 1)
					{
						ValidFieldDataChoices = "C,F,I";
						_validationNumPasses = 2;	// do a second pass
						_FieldCompValData.ErrorMask = 16;
					}
					else if (_validationPassNum == 2 && MDComplianceLevel == 4 && FieldDataText == "I"
						&& StringHelpers.ContainedInSet(_FieldCompValData.RefFld1, "I-PP")
						&& !StringHelpers.ContainedInSet(_FieldCompValData.RefFld1, ("F-PP")))
					{
						FieldErrorMsg = "When the Picture Permit Indicia is claimed as an incentive, there must be a corresponding CCR Characteristic Type of F = Fee of Picture Permit Indicia for the same CCR Component ID (4433).";
						ValLogMessage(MDImportErrorLevels.Log, MDImportErrorNumbers.InvalidFileDirectoryFormat, FieldErrorMsg);
					}
					break;
				case "CPT-1111":
				case "MPU-1112":
					// This matches the 12-1 rule for these codes except the default class list,
					// which adds E7, E8 and T1 to T5.
					if (StringHelpers.ContainedInSet("A,B,C,D", _FieldCompValData.RefFld1))
					{
						ValidFieldDataChoices = "1,2,3,4";
					}
					else
					{
						switch (_FieldCompValData.RefFld1)
						{
							case "1":
								ValidFieldDataChoices = "D,E,E1,E2,E4,E5,E6,G,J,K,N,R,S1,S2,S3,S4,S5,S6,S7,T";
								if( _tableNameType == MDFiles.CSM )
									ValidFieldDataChoices += ",M";
								break;

							case "2":
							case "5":
								ValidFieldDataChoices = "C,D,E,G,N,R,S,W,Y";
								if (_tableNameType == MDFiles.CSM)
									ValidFieldDataChoices += ",H,I,M,Z";
								break;

							case "3":
								ValidFieldDataChoices = "D,E,G,R,N";
								if( _tableNameType == MDFiles.CSM )
									ValidFieldDataChoices += ",I,M";
								break;

							case "4":
								ValidFieldDataChoices = "B,D,E,F,G,L,P";
								if( _tableNameType == MDFiles.CSM )
									ValidFieldDataChoices += ",I,M";
								break;

							default:
								ValidFieldDataChoices = "A,B,C,D,E,E1,E2,E4,E5,E6,E7,E8,F,G,J,K,L,N,P,R,S,S1,S2,S3,S4,S5,S6,S7,T,T1,T2,T3,T4,T5,W,X,Y";
								if( _tableNameType == MDFiles.CSM )
									ValidFieldDataChoices += ",H,I,M,Z";
								break;
						}
					}
					break;
				case "CSM-1184":
					// These checks apply only at compliance level exactly 4; version 13-1 widens
					// this to level 4 or higher.
					if (MDComplianceLevel == 4)
					{
						if (_FieldDataLengthTrimmed == 8)
						{
							// The date is parsed only when the trimmed field is exactly 8
							// characters. Shorter or blank values skip the minimum-date check.
							var fdate = DateParse(FieldDataText);
							var minDate = new DateTime(2012, 6, 24);
							if (fdate < minDate)
								ValLogMessage(MDImportErrorLevels.Log, MDImportErrorNumbers.InvalidFileDirectoryFormat, "Mail.dat version 12-2 may not be submitted with a Postage Statement Mailing Date before June 24, 2012 (4396).");
						}

						// A blank date is mandatory-data failure only when the container status in
						// RefFld1 is R or T.
						if (_FieldDataLengthTrimmed == 0 && StringHelpers.ContainedInSet("R,T", _FieldCompValData.RefFld1))
						{
							// The bit is ORed in so mask bits set earlier are kept before the
							// conditional error is logged.
							_FieldCompValData.ErrorMask |= 1;
							ValLogMessageIfError(MDImportErrorNumbers.MissingMandatoryData,
								_RequiredFieldMessage + " when CSM Container Status field is populated with R or T");
						}
					}
					break;
				case "MPU-1113":
					// All work happens on pass 1. FieldErrorMsg is set to the segment class
					// description so later messages name the class.
					if (_validationPassNum == 1)
					{
						FieldErrorMsg = MDTypes.SegmentClassDesc(_FieldCompValData.RefFld1, _FieldCompValData.RefFld2);

						if (StringHelpers.ContainedInSet("A,B,C,D", _FieldCompValData.RefFld1))
						{
							// International classes A to D take their choices from the
							// international rate helper instead of the class list.
							ValSetInternationalRateChoices();
						}
						else
						{
							ValidFieldDataChoices = MDTypes.ProcessingCategoriesForClassCSV(_FieldCompValData.RefFld1);
							// Classes 3 to 6 also accept OP after their normal processing
							// categories.
							switch (_FieldCompValData.RefFld1)
							{
								case "3":
								case "4":
								case "5":
								case "6":
									ValidFieldDataChoices += ",OP";
									break;
							}
						}
					}
					break;
				case "SEG-1151":
					ValidFieldDataChoices = " ,Y";
					break;
				case "CSM-1117":
					if( MDComplianceLevel == 4 )
					{
						// The 30-day window check needs both the induction date and the postage
						// statement mailing date in RefFld1 to be 8 characters.
						if (_FieldDataLengthTrimmed == 8 && _FieldCompValData.RefFld1.Length == 8)
						{
							DateTime minDate, maxDate;
							var csmInducDate = DateParse(FieldDataText);
							var postStatmentMailDate = DateParse(_FieldCompValData.RefFld1);
							// The range check runs only when both parsed dates are later than
							// DateTime.MinValue. For example, a mailing date of 2012-07-15 allows
							// induction dates from 2012-06-15 to 2012-08-14.
							if (postStatmentMailDate > DateTime.MinValue && csmInducDate > DateTime.MinValue)
							{
								minDate = postStatmentMailDate.Subtract(TimeSpan.FromDays(30));
								maxDate = postStatmentMailDate.Add(TimeSpan.FromDays(30));
								ValLogMessageDateNotInRange(MDImportErrorLevels.Log,
									csmInducDate, minDate, maxDate, "from 30 days before to 30 days after PostageStatementMailingDate (3966)");
							}
						}

						// A blank induction date is required data only when all three conditions
						// hold together: pick-up N, status R or T, and participation F or M.
						if (_FieldDataLengthTrimmed == 0 && StringHelpers.ContainedInSet("R,T", _FieldCompValData.RefFld2)
								&& StringHelpers.ContainedInSet("N", _FieldCompValData.RefFld3)
								&& StringHelpers.ContainedInSet("F,M", _FieldCompValData.RefFld4))
						{
							_FieldCompValData.ErrorMask |= 1;
							ValLogMessageIfError(MDImportErrorNumbers.MissingMandatoryData,
								_RequiredFieldMessage + " when CSM USPS Pick Up field is populated with N, CSM Container Status field is populated with R or T, and SEG Full Service Participation is populated with F or M");
						}

						// A non-blank scheduled induction time in RefFld5 makes this date
						// mandatory.
						if(_FieldDataLengthTrimmed == 0 && !String.IsNullOrWhiteSpace(_FieldCompValData.RefFld5))
						{
							_FieldCompValData.ErrorMask |= 1;
							ValLogMessageIfError(MDImportErrorNumbers.MissingMandatoryData, _RequiredFieldMessage + " when CSM Scheduled Induction Time is present (3985)");
						}
					}
					break;
				case "CSM-1118":
					// This is the same rule in the other direction: a blank time is an error when
					// the induction date in RefFld1 is present.
					if (MDComplianceLevel == 4 && _FieldDataLengthTrimmed == 0 && !String.IsNullOrWhiteSpace(_FieldCompValData.RefFld1))
					{
						_FieldCompValData.ErrorMask |= 1;
						ValLogMessageIfError(MDImportErrorNumbers.MissingMandatoryData, _RequiredFieldMessage + " when CSM Scheduled Induction Date is present");
					}
					break;
				case "HDR-1154":
					if (_validationPassNum == 1)
					{
						ValidFieldDataChoices = " ,P,M,N,C,E";
						_validationNumPasses = 2;	// do a second pass
						_FieldCompValData.ErrorMask = 16;
					}
					else if (_validationPassNum == 2 && MDComplianceLevel == 4 && FieldDataText == "C"
							&& (StringHelpers.ContainedInSet(_FieldCompValData.RefFld1, "I") || StringHelpers.ContainedInSet(_FieldCompValData.RefFld1, "O")))
					{
						FieldErrorMsg = "The HDR Presentation Category contains an invalid value; " +
							"the HDR Presentation Category cannot be populated with C - Consolidated Internal Copal " +
							"when the CSM Included In Other Documentation value is populated with I - Internal Copal or O - Original Container (4432).";
						ValLogMessage(MDImportErrorLevels.Log, MDImportErrorNumbers.InvalidFileDirectoryFormat, FieldErrorMsg);
					}
					break;
				case "SEG-1146":
					if (_validationPassNum == 1)
					{
						ValidFieldDataChoices = " ,F,M";
						_validationNumPasses = 2;
					}
					else if (_validationPassNum == 2 && MDComplianceLevel >= 4)
					{
						// On pass 2 at level 4 or higher, a full-service value of F or M is logged
						// when the count in RefFld1 converts to 0.
						if (StringToInt32(_FieldCompValData.RefFld1) == 0 && StringHelpers.ContainedInSet("F,M", FieldDataText))
						{
							_FieldCompValData.ErrorMask |= 4096;
							ValLogMessage(MDImportErrorLevels.Log, MDImportErrorNumbers.MissingRequiredFile,
								"For Full-Service Processing, jobs must contain either a .PDR or a .PBC file (0557).");
						}
					}
					break;
				case "HDR-1172":
					if (_validationPassNum == 1)
					{
						// Pass 1 runs the header child-file record-count validation and asks for a
						// second pass.
						ValidateHeaderChildFileRecordCount();
						_validationNumPasses = 2;	// do a second pass
					}
					else if (_validationPassNum == 2)
					{
						if (MDComplianceLevel >= 4 && StringToInt32(_FieldCompValData.RefFld1) > 0)
						{
							if (StringHelpers.ContainedInSet(_FieldCompValData.RefFld3, "I")
									|| StringHelpers.ContainedInSet(_FieldCompValData.RefFld3, "O"))
							{
								_FieldCompValData.ErrorMask |= 4096;
								ValLogMessage(MDImportErrorLevels.Log, MDImportErrorNumbers.InvalidFileCombination,
									"An .OCI file cannot be included in a mailing when the .CSM Included In Other Documentation field is populated with 'O' (4299).");
							}
						}
					}
					break;

				default:
					// Codes not overridden for 12-2 fall back to the 12-1 rules.
					PrepareValidationCriteriaV1201(fieldCode);
					break;
			}
		}

		/// <summary>
		/// Version 13-1 rules: it overrides only three codes and sends all others down through the
		/// 12-2 chain.
		/// </summary>
		protected void PrepareValidationCriteriaV1301(string fieldCode)
		{
			switch (fieldCode)
			{
				case "CCR-1002":
					// The same list as 12-1 with CB and ME added.
					ValidFieldDataChoices = "CB,CT,RR,NF,DC,PS,RT,ME,MI,NP,SS,MT,VV,VP,RE,PI,SB,IV,OS,GS,PP";
					break;
				// Only CQT-1008 is handled here. MIR-1121 still reaches its 12-1 rule through the
				// fallback chain, so it does not get the C and C1 additions.
				case "CQT-1008":
					switch (_FieldCompValData.RefFld1)
					{
						case "1":	// First-Class
							ValidFieldDataChoices = "E,H,L1,L2,L3,L4,N,O,S,SD,TE,TK,TQ,TR";
							break;
						case "2":	// Periodicals
						case "5":
						case "6":
							ValidFieldDataChoices = "A,B,D,E,FB,FF,H,K,L,L6,N,S";
							break;
						case "3":	// Standard Mail
							ValidFieldDataChoices = "A,A1,B,B1,D,D1,E,F,H,J,L,L6,L7,L8,N,O,S";
							// Class 3 gains C and C1 over its 12-1 list.
							ValidFieldDataChoices += ",C,C1";
							break;
						case "4":
							ValidFieldDataChoices = "D,N,R,S,T,TE,TK,TQ,TR,U,V,W,Z1,Z2";
							break;
						case "A":
							ValidFieldDataChoices = "1,2,3,4,5,7,8,9,0";
							break;
						default:	// All others
							ValidFieldDataChoices = "A,B,C,D,E,F,G,H,I,J,K,L,L6,L7,L8,M,N,O,R,S,SD,T,TE,TK,TQ,TR,U,V,W,X,Y,Z1,Z2";
							break;
					}

					if( StringHelpers.ContainedInSet("1,2,3,4,5,6", _FieldCompValData.RefFld1) )
						ValidFieldDataChoices += ",DF,G,K,L1,L2,L3,L4,L5,L6,L7,L8,N5,N6,NG,NK,P5,P6,P7,P8,PE,PG,PI,PK,PM,PQ,PR,R1,R2";

					if (_FieldCompValData.RefFld4 == "F")
					{
						switch (_FieldCompValData.RefFld1)
						{
							case "1":
								if (StringHelpers.ContainedInSet("LT,FL,CD", _FieldCompValData.RefFld2))
								{
									FieldErrorMsg = " for First-Class " + (_FieldCompValData.RefFld2 == "LT" ? "Letters" :
										(_FieldCompValData.RefFld2 == "FL" ? "Flats" : "Cards"));
									FieldErrorMsg += " (3804)";
									ValidFieldDataChoices = "E,H,L1,L2,L3,L4";
								}
								break;
							case "2":
								if (StringHelpers.ContainedInSet("I", _FieldCompValData.RefFld3))
								{
									if (StringHelpers.ContainedInSet("LT", _FieldCompValData.RefFld2))
									{
										FieldErrorMsg = " for Periodicals in-county Letters (3807)";
										ValidFieldDataChoices = "A,B,D,E,H,O,L,L1,L2,L3,L4";
									}
									else if (StringHelpers.ContainedInSet("FL", _FieldCompValData.RefFld2))
									{
										FieldErrorMsg = " for Periodicals in-county Flats (3808)";
										ValidFieldDataChoices = "A,B,D,E,H,O,L,L1,L2,L3,L4";
									}
								}
								else
								{
									if (StringHelpers.ContainedInSet("LT", _FieldCompValData.RefFld2))
									{
										FieldErrorMsg = " for Periodicals out-county Letters (3809)";
										ValidFieldDataChoices = "A,B,D,E,H,O,L1,L2,L3,L4,FB";
									}
								}
								break;
							case "3":
								if (StringHelpers.ContainedInSet("LT", _FieldCompValData.RefFld2))
								{
									FieldErrorMsg = " for Standard Mail Letters (3805)";
									// Standard Mail letters at service level F also accept C here,
									// which the 12-1 list lacks.
									ValidFieldDataChoices = "A,B,C,D,O,E,H,L1,L2";

								}
								else if (StringHelpers.ContainedInSet("FL", _FieldCompValData.RefFld2))
								{
									FieldErrorMsg = " for Standard Mail Flats (3806)";
									ValidFieldDataChoices = "A,B,D,O,E,H,L3,L4";
								}
								break;
							case "4":
								if (StringHelpers.ContainedInSet("FL", _FieldCompValData.RefFld2))
								{
									FieldErrorMsg = " for Package Services Flats (3810)";
									ValidFieldDataChoices = "E,H,L3,L4,A,B,D,N,O";
								}
								break;
						}

						if (FieldErrorMsg.Length > 0)
							FieldErrorMsg += " when CQT Service Level Indicator is F";
					}
					break;
				case "CSM-1184":
					// The level test is 4 or higher, unlike the 12-2 rule, which requires exactly
					// 4.
					if( MDComplianceLevel >= 4 )
					{
						if (_FieldDataLengthTrimmed == 8)
						{
							var fdate = DateParse(FieldDataText);
							// A parsed mailing date before this minimum is logged. The blank-date
							// check below matches the 12-2 rule.
							var minDate = new DateTime(2013, 1, 28);
							if (fdate < minDate)
								ValLogMessage(MDImportErrorLevels.Log, MDImportErrorNumbers.InvalidFileDirectoryFormat, "Mail.dat version 13-1 may not be submitted with a Postage Statement Mailing Date before January 28, 2013 (4396).");
						}

						if (_FieldDataLengthTrimmed == 0 && StringHelpers.ContainedInSet("R,T", _FieldCompValData.RefFld1))
						{
							_FieldCompValData.ErrorMask |= 1;
							ValLogMessageIfError(MDImportErrorNumbers.MissingMandatoryData,
								_RequiredFieldMessage + " when CSM Container Status field is populated with R or T");
						}
					}
					break;

				default:
					// Every other code takes its 12-2 rule, and through it the 12-1, 11-2 and
					// common rules.
					PrepareValidationCriteriaV1202(fieldCode);
					break;
			}
		}
	}
}
