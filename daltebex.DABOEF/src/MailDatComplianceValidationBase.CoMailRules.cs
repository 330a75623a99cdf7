/*
 * Checks the value of one Mail.dat field against the co-mailing rules, selected by a field code
 * such as "CPT-1108" or "SEG-1102", and logs a numbered message through ValLogMessage for each
 * rule it breaks. The value under test comes from FieldDataText, and the related values from other
 * records come from the _FieldCompValData reference fields (RefFld2, RefFld4, RefFld5,
 * RefFldName2, RefFldName4). Both must be filled in for the current field before CheckCoMailRule
 * is called. Each case runs independent checks, so one value can produce several messages. Every
 * message is logged at Fail level except 4149, which is a Warn.
 */
using System;
using System.Globalization;
using System.Linq;
using daltebex.CommonX;
using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Misc;

namespace daltebex.DABOEF
{
	partial class MailDatComplianceValidationBase
	{
		/// <summary>
		/// Reports rule breaks only through ValLogMessage and returns nothing. A field code with no
		/// matching case logs nothing. Inside each case the rule number at the end of the message
		/// text is the key to which check produced it.
		/// </summary>
		private void CheckCoMailRule(string fieldCode)
		{
			// The whole rule set is gated here. When IsCoMail does not compare equal to true, no
			// case runs and no message is logged, whatever the field value is.
			if (_FieldCompValData.IsCoMail == true)
			{
				// Exact string match on the field code, so a code with different casing or extra
				// spaces falls past every case silently.
				switch (fieldCode)
				{
					case "CPT-1108":
						{
							// Needs both a blank value and a mail class. string.Contains is a
							// substring test, so a RefFld2 of "2,3" matches "2". A non-blank value
							// passes even if it is not a number.
							if (string.IsNullOrWhiteSpace(FieldDataText) && (_FieldCompValData.RefFld2.Contains("2") || _FieldCompValData.RefFld2.Contains("5")))
							{
								var msg =
									$"The .cpt Component - Periodical Ad Percentage field must be populated with a valid value or 0 for the host component when The .mpu Mail Piece Unit - Class field is populated with 2 = Periodicals or 5 = Per Pending and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. The value provided was '{FieldDataText}'. (4141)";
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.Attributes, msg);
							}

							break;
						}
					case "CPT-1110":
						{
							// A blank value is logged before the list test is reached, so
							// whitespace always produces 4142.
							if (string.IsNullOrWhiteSpace(FieldDataText) || !@"1,2,3,4,5".ContainedInSet(FieldDataText))
							{
								var msg =
									$"The value provided for the .cpt Component - Class field was {FieldDataText}; it must contain 1 = First Class, 2 = Periodicals, 3 = Std Mail, 4 = Pkg Services, or 5 = Per Pending when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4142)"
									;
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.Structure, msg);
							}

							break;
						}
					case "CPT-1111":
						{
							// The three rate-type checks below are separate ifs, each keyed by a
							// class found in RefFld2 with a substring Contains. With RefFld2 "2,3"
							// and value "S", the class-3 check logs 4143 while the class-2 check
							// passes, because S is in its list.
							if (!@"R,N,M,Z".ContainedInSet(FieldDataText) && _FieldCompValData.RefFld2.Contains("3"))
							{
								var msg =
									$"The value provided for the .cpt Component - Rate Type field was {FieldDataText}; it must contain R = Regular (US/MEX/CAN), N = Nonprofit, M = Repositionable Component, or Z - Included, part of host postage when The .mpu Mail Piece Unit - Class field is populated with 3 = Std Mail and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4143)";
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.Structure, msg);
							}

							// This list is wider than the class-3 list and also allows S, C, W, Y
							// and H, which are only valid for Periodicals.
							if (!@"R,N,S,C,W,Y,H,Z,M".ContainedInSet(FieldDataText) && _FieldCompValData.RefFld2.Contains("2"))
							{
								var msg =
									$"The value provided for the .cpt Component - Rate Type field was {FieldDataText}; it must contain R = Regular (US/MEX/CAN), N = Nonprofit, S = Science of Agriculture, C = Classroom, W = Science of Agriculture Limited Circulation, Y = Regular Limited Circulation, H = Per Ride-Along, Z - Included, part of host postage or M = Repositionable Component when The .mpu Mail Piece Unit - Class field is populated with 2 = Periodicals and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4144)";
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.Structure, msg);
							}

							// Exact, case-sensitive comparison: only an uppercase "B" passes for
							// class 4, so "b" or " B" logs 4818.
							if (FieldDataText != "B" && _FieldCompValData.RefFld2.Contains("4"))
							{
								var msg =
									$"The value provided for the .cpt Component - Rate Type field was {FieldDataText}; it must contain B = Bound Printed Matter when The .mpu Mail Piece Unit - Class field is populated with 4 = Pkg Services and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4818)";
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.Structure, msg);
							}

							break;
						}
					// Rule 4178 is checked only inside the failed P/V test. Rule 4204 is checked
					// for every value, so a P is logged when RefFld4 is O or I.
					case "CSM-1005":
						{
							if (!@"P,V".ContainedInSet(FieldDataText))
							{
								var msg =
									"The .csm Container Type field contains an invalid value; it must contain 'P' or 'V' for Periodicals mailpieces when the .seg Class Defining Preparation field is populated with '6'.(4147)"
									;
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);

								// Here RefFld5 is what is tested against "2", unlike other cases
								// that read the class from RefFld2, so 4178 depends on what the
								// caller put in RefFld5 for this field.
								if (_FieldCompValData.RefFld5.ContainedInSet("2"))
								{
									msg =
										$"The value provided for The .csm Container Type field was {FieldDataText}; it must contain P = Pallet or V = Sack (virtual) when The .mpu Mail Piece Unit - Class field is populated with 2 = Periodicals and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4178)"
										;
									ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
								}

							}

							if (FieldDataText != "V" && "O,I".ContainedInSet(_FieldCompValData.RefFld4))
							{
								var msg =
									$"The value provided for The .csm Container Type field was {FieldDataText}; it must contain V = Sack (Virtual) when the .csm Included In Other Documentation field is populated with O = Origin or I = Internal co-palletization indicator from the Origin Job - Original Container, and the .seg Class Defining Preparation field is populated with 6 = Std/Periodicals co-mailings. (4204)"
									;
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
							}

							break;
						}
					case "HDR-1154":
						{
							// Exact match on "P". A blank or lowercase value is logged.
							if (FieldDataText != "P")
							{
								var msg =
									$"The .hdr Mail.dat Presentation Category field value provided was {FieldDataText}; it must contain P= Conventional Presort; when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4207)";
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
							}

							break;
						}
					case "SEG-1102":
						{
							// Rule 3542 depends only on RefFld4 and not on the field value, so it
							// is logged even when the value is 6.
							if (_FieldCompValData.RefFld4 == "M")
							{
								var msg =
									$"For MLOCR mailings, the .seg Class Defining Preparation field value provided was {FieldDataText}; it cannot contain 6 = Std/Bound Printed Matter/Periodicals Co-Mailings.(3542)";
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
							}

							// 4820 is also independent of the field value: any non-blank RefFld5
							// logs it. Trim is called before the whitespace test, so RefFld5 must
							// not be null here.
							if (!string.IsNullOrWhiteSpace(_FieldCompValData.RefFld5.Trim()))
							{
								var msg = ".seg Class Defining Preparation of 6 = Std/Bound Printed Matter/Periodical Co-Mailings is not allowed when the .pqt Combo-Pack ID is populated. (4820)";
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
							}

							// 4170 and the nested 4208 are only evaluated when the value is not
							// exactly "6". A value of "6" can still log 3542 or 4820 above.
							if (FieldDataText != "6")
							{
								var msg2 =
									$"The .seg Class Defining Preparation field value provided was {FieldDataText}; it must contain 6 in all .seg records when multiple .seg records are submitted within the same job. 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4170)";
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg2);

								// Splits the comma-separated class list and intersects it with 2,
								// 3 and 4. For example, RefFld2 "5,3" gives {"5","3"}, which
								// shares "3", so 4208 is logged in addition to 4170. A RefFld2 of
								// "5" alone logs only 4170. Items are not trimmed, so "5, 3"
								// yields " 3" and no match.
								if (_FieldCompValData.RefFld2.Split(',').Intersect("2,3,4".Split(',')).Any())
								{
									msg2 =
										$"The .seg Class Defining Preparation field value provided was {FieldDataText}; it must contain 6 when The .mpu Mail Piece Unit - Class field is populated with 2 = Periodicals, 3 = Std Mail, and 4 = Pkg Services. (4208)"
										;
									ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg2);
								}
							}

							break;
						}
					case "SEG-1103":
						{
							// Requires exactly "FL". Both "fl" and "FL " fail, since string
							// inequality is ordinal and case-sensitive.
							if (FieldDataText != "FL")
							{
								var msg =
									$"The .seg Principal Processing Category field value provided was {FieldDataText}; it must contain FL = Flats when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4209)"
									;
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
							}

							break;
						}
					case "SEG-1113":
						{
							// Exact match on "P", in the same way as the other single-value checks
							// in this method.
							if (FieldDataText != "P")
							{
								var msg =
									$"The .seg Log/Phy PACKAGE Indicator field value provided was {FieldDataText}; it must contain  P = Physical Container when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4211)";
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
							}

							break;
						}
					case "SEG-1146":
						{
							// The only check in this method logged under the FullService error
							// number. The others use Attributes or Structure or MissingElement.
							if (FieldDataText != "F")
							{
								var msg =
									$"The .seg Full-Service Participation Indicator field value provided was {FieldDataText}; it must contain F = Full Service Option when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4212)"
									;
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.FullService, msg);
							}

							break;
						}
					case "MPA-1102":
						{
							// All three conditions must hold: a blank publication number, a blank
							// RefFld4, and class 2 in RefFld2. A non-blank RefFld4 turns the rule
							// off even when the number is missing.
							if (string.IsNullOrWhiteSpace(FieldDataText) &&
								string.IsNullOrWhiteSpace(_FieldCompValData.RefFld4) &&
								_FieldCompValData.RefFld2.ContainedInSet("2"))
							{
								var msg =
									"The .mpa USPS Publication Number field must be populated when The .mpu Mail Piece Unit - Class field is populated with 2 = Periodicals and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings.(4135)";
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.Attributes, msg);
							}

							break;
						}
					case "MPA-1103":
						{
							// Same shape as MPA-1102, but the class test is a set intersection.
							// RefFld2 "2,4" intersects {"3","4","5"} on "4", so a blank permit
							// number with a blank RefFld4 logs 4136.
							if (string.IsNullOrWhiteSpace(FieldDataText) &&
								string.IsNullOrWhiteSpace(_FieldCompValData.RefFld4) &&
								_FieldCompValData.RefFld2.Split(',').Intersect("3,4,5".Split(',')).Any())
							{
								var msg =
									"The .mpa Permit Number field must be populated when The .mpu Mail Piece Unit - Class field is populated with 3 = Std Mail, 4 = Pkg Services, or 5 = Per Pending and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4136)"
									;
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.Attributes, msg);
							}

							break;
						}
					case "MPA-1109":
						{
							// Each class in the comma-separated RefFld2 is checked on its own
							// against the same payment option. With RefFld2 "2,3" and value "C",
							// class 2 passes and class 3 logs 4138. Repeated classes are checked
							// again and can log the same message twice.
							foreach (var mailClass in _FieldCompValData.RefFld2.Split(','))
							{
								// Class codes other than 2 to 5, or items with spaces left over
								// from the split, match no case and are skipped without a message.
								switch (mailClass)
								{
									case "2":
										if (!@"C,V,T,D".ContainedInSet(FieldDataText))
										{
											var msg =
												$"The value provided for the .mpa Postage Payment Option field was {FieldDataText}; it must contain C = CPP, V = PVDS, T = CAPS, or D = Debit when The .mpu Mail Piece Unit - Class field is populated with 2 = Periodicals and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings.(4137)";
											ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
										}

										break;
									case "3":
										if (!@"V,T,D".ContainedInSet(FieldDataText))
										{
											var msg =
												$"The value provided for the .mpa Postage Payment Option field was {FieldDataText}; it must contain V = PVDS, T = CAPS, or D = Debit for when The .mpu Mail Piece Unit - Class field is populated with 3 = Std Mail and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings.(4138)";
											ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
										}

										break;
									case "4":
										// For class 4 the payment option is only checked when
										// RefFld5 contains "B", which the message ties to the
										// Bound Printed Matter rate type. For any other rate type,
										// class 4 accepts every value.
										if (!@"C,V,T,D".ContainedInSet(FieldDataText) && _FieldCompValData.RefFld5.Contains("B"))
										{
											var msg =
												$"The value provided for the .mpa Postage Payment Option field was {FieldDataText}; it must contain C = CPP, V = PVDS, T = CAPS, or D = Debit when The .mpu Mail Piece Unit - Class field is populated with 4 = Pkg Services, .mpu Mail Piece Unit - Rate Type field is populated with B = Bound Printed Matter and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4817)";
											ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
										}

										break;
									case "5":
										if (!@"V,D".ContainedInSet(FieldDataText))
										{
											var msg =
												$"The value provided for the .mpa Postage Payment Option field was {FieldDataText}; it must contain D = Debit or V = PVDS when The .mpu Mail Piece Unit - Class field is populated with 5 = Per Pending and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings.(4139)";
											ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
										}

										break;
								}
							}

							break;
						}
					case "MPA-1111":
						{
							// A single list applies to every class. There is no class test here.
							if (!@"P,T,G".ContainedInSet(FieldDataText))
							{
								var msg =
									$"The value provided for the .mpa Postage Payment Method field was {FieldDataText}; it must contain P = Permit T = Per Pend (using Permit) or G = Gov't - Fed (use Permit) when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings.(4140)";
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
							}

							break;
						}
					case "MPU-1103":
						{
							decimal value;
							// Inserts a decimal point after the first two characters and then
							// parses. For example, "010000" becomes "01.0000" = 1 and "015000"
							// becomes "01.5000" = 1.5. FieldDataText must hold at least two
							// characters, because Insert at index 2 throws on shorter strings. If
							// parsing fails, no weight rule is checked.
							if (decimal.TryParse(FieldDataText.Insert(2, @"."), out value))
							{
								// Switches on the whole RefFld2 string, so only a value of exactly
								// "3" or "4" selects a limit. A list such as "3,4" matches
								// neither, and no weight rule runs.
								switch (_FieldCompValData.RefFld2)
								{
									case "3":

										// Strictly greater than 1: "01.0000" passes and "01.0001"
										// logs 4288.
										if (value > 1)
										{
											var msg =
												$"The .mpu Mail Piece Unit - Weight field value provided was {FieldDataText}; it must contain a value that is less than or equal to 16 oz when The .mpu Mail Piece Unit - Class field is populated with 3 = Std Mail and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings for FSS mailings.(4288)";
											ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
										}

										break;
									case "4":

										// The limit is 1.5, and it only applies when RefFld5
										// contains "B". "01.5000" passes, while "01.6000" with
										// rate type B logs 4814.
										if (value > 1.5M && _FieldCompValData.RefFld5.Contains("B"))
										{
											var msg =
												$"The .mpu Mail Piece Unit - Weight field must be populated with a value that is less than or equal to 24 oz when the .seg Class Defining Preparation is 6 = Std/Bound Printed Matter/Periodicals Co-Mailings, The .mpu Mail Piece Unit - Class is 4 = Pkg Services, and The .mpu Mail Piece Unit - Rate Type field is populated with B = Bound Printed Matter. (4814)";
											ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
										}

										break;
								}
							}

							break;
						}
					case "MPU-1111":
						{
							// The class list for 4214 leaves out 1. The bundle rule below runs
							// regardless of whether this check fails.
							if (!@"2,3,4,5".ContainedInSet(FieldDataText))
							{
								var msg =
									$"The .mpu Mail Piece Unit - Class field value provided was {FieldDataText}; it must contain 2 = Periodicals, 3 = Std Mail, 4 = Pkg Services, or 5 = Per Pending when the .seg Class Defining Preparation field is populBated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4214)"
									;
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
							}

							// Logs 4169 when RefFldName4 passes the "A" test and either RefFld5 is
							// not exactly "FL" or the class is outside 2,5. For example, class "3"
							// with RefFld5 "FL" passes 4214 but logs 4169. Equals is called on
							// RefFld5, so it must not be null here.
							if (_FieldCompValData.RefFldName4.ContainedInSet("A") &&
								(!_FieldCompValData.RefFld5.Equals("FL") || !@"2,5".ContainedInSet(FieldDataText)))
							{
								var msg =
									$"A bundle must only contain mail pieces with The .mpu Mail Piece Unit - Class field populated with 2 = Periodicals or 5 = Per Pending and The .mpu Mail Piece Unit - Processing Category field is populated with FL = Flats when the .pqt Package Level field is populated with A = Firm and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. The value provided was {FieldDataText}-{_FieldCompValData.RefFld5}. (4169)";
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
							}

							break;
						}
					case "MPU-1112":
						{
							// Exact match on RefFld2, as in MPU-1103. Class 5 and combined lists
							// select no case, so the rate type is not checked for them.
							switch (_FieldCompValData.RefFld2)
							{
								case "2":
									if (!@"C,N,S,R,W,Y".ContainedInSet(FieldDataText))
									{
										var msg =
											$"The .mpu Mail Piece Unit - Rate Type field value provided was {FieldDataText}; it must contain R = Regular (US/MEX/CAN) N = Nonprofit S = Science of Agriculture C = Classroom W = Science of Agriculture Limited Circulation or Y = Regular Limited Circulation when The .mpu Mail Piece Unit - Class field is populated with 2 = Periodicals and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings.(4215)"
											;
										ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
									}

									break;
								case "3":
									if (!@"N,R".ContainedInSet(FieldDataText))
									{
										var msg =
											$"The .mpu Mail Piece Unit - Rate Type field value provided was {FieldDataText}; it must contain R = Regular (US/MEX/CAN) or N = Nonprofit when The .mpu Mail Piece Unit - Class field is populated with 3 = Std Mail and the .seg Class Defining Preparation field is populated with 6=Std/Periodicals Co-Mailings.(4216)";
										ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
									}

									break;

								case "4":
									// Class 4 allows only an exact "B". A blank value is logged.
									if (FieldDataText != "B")
									{
										var msg =
											$"The .mpu Mail Piece Unit - Rate Type field value provided was {FieldDataText}; it must contain B = Bound Printed Matter when The .mpu Mail Piece Unit - Class field is populated with 4 = Pkg Services and the .seg Class Defining Preparation field is populated with 6=Std/Bound Printed Matter/Periodicals Co-Mailings. (4819)";
										ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
									}

									break;
							}

							break;
						}
					case "MPU-1113":
						{
							// Exact "FL" only, the same rule as SEG-1103 but for the mail piece
							// unit record.
							if (FieldDataText != "FL")
							{
								var msg =
									$"The .mpu Mail Piece Unit - Processing Category field value provided was {FieldDataText}; it must contain FL = Flat when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings.(4131)"
									;
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
							}

							break;
						}
					case "MPU-1115":
						{
							// Exact "N" only. A blank surcharge value is logged.
							if (FieldDataText != "N")
							{
								var msg =
									$"The .mpu MPU Surcharge field value provided was {FieldDataText} ; it must contain N = Not Oversized when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings.(4132)";
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
							}

							break;
						}
					case "MPU-1123":
						{
							// The machinability rule only applies when RefFld2 passes the 2,5
							// test. Any other class accepts every value.
							if (@"2,5".ContainedInSet(_FieldCompValData.RefFld2))
							{
								if (FieldDataText != "Y")
								{
									var msg =
										$"The .mpu Machinability Indicator field contains an invalid value; it must contain Y = Machinable on ASFM 100 when The .mpu Mail Piece Unit - Class field is populated with 2 = Periodicals or 5 = Per Pending and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings.(4133)";
									ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
								}
							}

							break;
						}
					case "CQT-1101":
						{
							// Both parts are exact, case-sensitive comparisons. The rule only
							// applies when RefFld4 is exactly "I".
							if (_FieldCompValData.RefFld4 == "I" && FieldDataText != "N")
							{
								var msg =
									$"The .cqt Zone field value provided was '{FieldDataText}'; it must contain N = Not Zoned when the .cqt Periodicals: Not County/In County field is populated with I(In County) and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4156)";
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
							}

							break;
						}
					case "PQT-1102":
						{
							// A value outside the package-level list is only logged when RefFld2
							// passes the "2" test. For other classes an invalid value passes
							// silently.
							if (!@"A,B,C,D,F,H,K,L,T,U,V".ContainedInSet(FieldDataText))
							{
								if (_FieldCompValData.RefFld2.ContainedInSet("2"))
								{
									var msg =
										$"The .pqt Package Level field value provided was {FieldDataText}; it must contain A = Firm, B = Carrier Route, C = 5 Digit, D = Unique 3-Digit, F = 3 Digit, H = ADC, K = Origin MxADC, L = MxADC, T = 3-D Scheme, U = 5-D Scheme + L007 or V = NDC when The .mpu Mail Piece Unit - Class field is populated with 2 (Periodicals) and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings.(4168)";
									ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
								}
							}

							break;
						}
					case "MPU-1125":
						{
							// The rule is inverted compared with most checks here: any
							// non-whitespace value is logged, and blank passes.
							if (!string.IsNullOrWhiteSpace(FieldDataText))
							{
								var msg =
									$"The .mpu Postage Affixed Type field must be blank when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. The value provided was {FieldDataText}.(4134)";
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
							}

							break;
						}
					case "CQT-1008":
						{
							// 4289 is logged before the class-specific list check and
							// independently of it. With RefFldName2 "2", value "A" logs only 4289,
							// because A is in the class-2 list. With RefFldName2 "4", it also logs
							// 4816, because A is not in D,N.
							if (FieldDataText == "A")
							{
								var msg =
									$"The .cqt Rate Category field value provided was {FieldDataText}; it cannot contain A = Saturation - ECR for FSS mailings when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4289)";
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.Structure, msg);
							}

							// These class switches read RefFldName2, not RefFld2, and match it
							// exactly. Other values, including lists, run no class check.
							switch (_FieldCompValData.RefFldName2)
							{
								case "2":
									if (!@"A,B,D,E,G,H,K,FB,L,L3,L4,L5,L6,FF,FN".ContainedInSet(
										FieldDataText))
									{
										var msg =
											$"The .cqt Rate Category field value provided was {FieldDataText}; it must contain A = Saturation - ECR, B = High Density - ECR, D = Carrier Route, E = 5 Digit Barcode, G = 5 Digit, H = 3 Digit Barcode, K = 3 Digit, FB = Firm Bundle, L = Basic Barcode, L3 = ADC BC, L4 = MxADC BC, L5 = ADC, L6 = MxADC, FF = Reserved, or FN = Reserved when The .mpu Mail Piece Unit - Class field is populated with 2 (Periodicals) and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4161)";
										ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.Structure, msg);
									}

									break;

								case "3":
									if (!@"A,B,C,C1,D,D2,E,G,H,K,L3,L4,L5,L6,FI,FF,FG,FJ,FN,FH".ContainedInSet(
										FieldDataText))
									{
										var msg =
											$"The .cqt Rate Category field value provided was {FieldDataText}; it must contain A = Saturation - ECR, B = High Density - ECR, C = High Density Plus - ECR, C1 = Nonautomation High Density Plus - ECR, D = Carrier Route, D2 = Carrier Route (Bundles on Pallet), E = 5 Digit Barcode, G = 5 Digit, H = 3 Digit Barcode, K = 3 Digit, L3 = ADC BC, L4 = MxADC BC, L5 = ADC, L6 = MxADC, FI = Reserved, FF = Reserved, FG = Reserved, FJ = Reserved, FN = Reserved, or FH = Reserved when The .mpu Mail Piece Unit - Class field is populated with 3 (Std Mail) and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4162)";
										ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.Structure, msg);
									}

									break;

								case "4":
									if (!@"D,N".ContainedInSet(FieldDataText))
									{
										var msg =
											$"The .cqt Rate Category field value provided was {FieldDataText}; it must contain D = Carrier Route or N = Presort (1C, 4C) when The .mpu Mail Piece Unit - Class field is populated with 4 (Pkg Services) and the .seg Class Defining Preparation field is populated with 6 (Std/Periodicals Co-Mailings). (4816)";
										ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.Structure, msg);
									}

									break;
							}

							break;
						}
					case "CQT-1009":
						{
							// One list for every class. Blank is not in it, so a blank value is
							// logged.
							if (!@"B,D,O".ContainedInSet(FieldDataText))
							{
								var msg =
									$"The .cqt Barcode Discount or Surcharge Indicator field value provided was {FieldDataText}; it must contain B = Pays base rate (no surcharge or discount), D = Barcode discount (deducted from the base rate), or O (Other) when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4163)";
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.Structure, msg);
							}

							break;
						}
					case "CQT-1010":
						{
							// Classes 2 and 5 share one branch and 3 and 4 share the other,
							// through stacked case labels. Any other RefFldName2 value logs
							// nothing.
							switch (_FieldCompValData.RefFldName2)
							{
								case "2":
								case "5":
									if (!@"S,N,R".ContainedInSet(FieldDataText))
									{
										var msg =
											$"The .cqt Periodicals: Sub/Non-Sub/Requester Indicator field value provided was {FieldDataText}; it must contain S = Sub, N = None, or R = Requester when The .mpu Mail Piece Unit - Class field is populated with 2 (Std Mail) or 5 (Per Pending) and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4164)";
										ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.Structure, msg);
									}

									break;

								case "3":
								case "4":
									if (FieldDataText != "O")
									{
										var msg =
											$"The .cqt Periodicals: Sub/Non-Sub/Requester Indicator field value provided was {FieldDataText}; it must contain O = Other when The .mpu Mail Piece Unit - Class field is populated with 3 (Std Mail) or 4 (Pkg Services) and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4165)";
										ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.Structure, msg);
									}

									break;
							}

							break;
						}
					case "CQT-1011":
						{
							switch (_FieldCompValData.RefFldName2)
							{
								case "2":
								case "5":
									if (!@"I,N".ContainedInSet(FieldDataText))
									{
										var msg =
											$"The .cqt Periodicals: Not County/In-County field value provided was {FieldDataText}; it must contain I = In-County or N = Not In-County when The .mpu Mail Piece Unit - Class field is populated with 2 (Periodicals) or 5 (Per Pending) and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4166)";
										ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.Structure, msg);
									}

									break;

								case "3":
								case "4":
									if (FieldDataText != "O")
									{
										var msg =
											$"The .cqt Periodicals: Not County/In-County field value provided was {FieldDataText}; it must contain O = Other when The .mpu Mail Piece Unit - Class field is populated with 3 (Std Mail) or 4 (Pkg Services) and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4167)";
										ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.Structure, msg);
									}

									break;
							}

							break;
						}
					case "CSM-1109":
						{
							if (!string.IsNullOrWhiteSpace(FieldDataText))
							{
								if (@"O,I".ContainedInSet(_FieldCompValData.RefFld4))
								{
									var msg =
										"The .csm Parent Container Reference ID must be blank when the .csm Included In Other Documentation field is populated with O = Origin or I = Internal co-palletization indicator from the Origin Job - Original Container, and the .seg Class Defining Preparation field is populated with 6 = Std/Periodicals co-mailings.(4205)";
									ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
								}
							}

							break;
						}
					case "CSM-1104":
						{
							// The two container-level checks are independent. A value such as "Z"
							// is outside the allowed list and inside the forbidden list, so it
							// logs both 4148 and 4152.
							if (!@"A,B,C,D,G,H,I,J,M,Q,R,S,T,U,V,W,X,Y,AB,AD,AE,AF,AG,AH".ContainedInSet(
								FieldDataText))
							{
								var msg =
									"The .csm Container Level field contains an invalid value; it must contain A, B, C, D, G, H, I, J, M, Q, R, S, T, U, V, W, X, Y, AB, AD, AE, AF, AG or AH for Periodicals mailpieces when the .seg Class Defining Preparation field is populated with 6. (4148)";
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
							}

							// This forbidden list is checked even when the value already failed
							// the allowed list above.
							if (@"Z,AA,AC,AJ".ContainedInSet(FieldDataText))
							{
								var msg =
									$"The value provided for The .csm Container Level field was {FieldDataText}; it cannot contain Z = ADC, AA = AADC, AC = Mixed AADC, or AJ = Single Piece when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4152)";
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
							}

							break;
						}
					case "CSM-1106":
						{
							// The outer test narrows the value to R or J before the inner checks.
							// For "R", the inner list lacks R, so 4155 is logged. For "J", the
							// inner list contains J, so 4155 is skipped and 4295 below is logged
							// instead.
							if (@"R,J".ContainedInSet(FieldDataText))
							{
								if (!@"A,B,D,G,H,I,J,M,N,P,Q".ContainedInSet(FieldDataText))
								{
									var msg =
										$"The value provided for The .csm Entry Point for Entry Discount - Facility Type field was {FieldDataText}; it cannot contain R = DADC or J = Origin ADC when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4155)";
									ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
								}

								if (FieldDataText == "J")

								{
									var msg =
										$"The value provided for The .csm Entry Point for Entry Discount - Facility Type field was '{FieldDataText}'; it cannot be populated with J = Origin ADC when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4295)";
									ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
								}
							}

							// RefFld4 carries the container level here. With level AE, a facility
							// type outside the list is logged at Warn level, the only Warn in this
							// method.
							if (_FieldCompValData.RefFld4 == "AE" && !@"A,B,M,K,C,E,O".ContainedInSet(FieldDataText))
							{
								var msg =
									$"The value provided for The .csm Entry Point for Entry Discount - Facility Type field was {FieldDataText}; it must contain A = ASF, B = DNDC, M = Dest AMF, K = Origin NDC, C = Origin SCF, E = Origin DU or O = Origin when the .csm Container Level field is populated with AE = NDC and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4149)";
								ValLogMessage(MDImportErrorLevels.Warn, MDImportErrorNumbers.MissingElement, msg);
							}

							// Applies when the container level in RefFld4 passes the 3-digit and
							// SCF list test. These level-based checks are separate ifs, so a level
							// matching several lists is tested against each of them.
							if (@"C,R,S,T,U,V,X,Y".ContainedInSet(_FieldCompValData.RefFld4) &&
								!@"K,L,Q,I,A,B,S,M,N,O,C".ContainedInSet(FieldDataText))
							{
								var msg =
									$"The value provided for The .csm Entry Point for Entry Discount - Facility Type field was {FieldDataText}; it must contain K = Origin NDC, L = Origin ASF, Q = Origin AMF, I = INDC, A = ASF, B = DNDC, S = DSCF, M = Dest AMF, N = Not-determined, O = Origin or C = Origin SCF when the .csm Container Level field is populated with C = Mxd CR in 3-digit, R = 3-Digit (Auto, Presort), S = 3-Digit (Barcode), T = 3-Digit (Presort), U = 3-Digit (CR, Auto, Persort), V = 3-Digit scheme, X = SCF, or Y = Protected SCF and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4150)";
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
							}

							// The container-level list here is the same set of codes as the inner
							// facility-type list used in the R/J check above, but it is tested
							// against RefFld4 rather than the field value.
							if (@"A,B,D,G,H,I,J,M,N,P,Q".ContainedInSet(_FieldCompValData.RefFld4) &&
								!@"A,B,C,D,H,J,K,L,N,O,Q,R,S,T".ContainedInSet(FieldDataText))
							{
								var msg =
									$"The value provided for The .csm Entry Point for Entry Discount - Facility Type field was {FieldDataText}; it must contain A = ASF, B = DNDC, C = Origin SCF, D = DDU, H = Tran Hub, J = Origin ADC, K = Origin NDC, L = Origin, N = Not-determined, O = Origin, Q = Origin AMF, R = DADC, S = DSCF or T = Orig (T-Hub Sq) when the .csm Container Level field is populated with A = CR-Direct , B = Mixed CR in 5 Digit, D = CR-5D Scheme, G = 5 Digit (Auto/Presort), H = 5 Digit (Merged), I = 5 Digit (Presort Only), J = 5 Digit (Barcode Only), M = 5D Scheme (Presort), N = 5D Scheme (Auto, Presort), P = 5D Scheme (Barcode), or Q = 5D Scheme (Merged) and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4151)";
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
							}

							// Needs exactly "AG" in RefFld4 and exactly "P" in RefFld5. RefFld5
							// carries the container type for this field.
							if (_FieldCompValData.RefFld4 == "AG" && _FieldCompValData.RefFld5 == "P" &&
								!@"K,L,Q,I,O,E,C".ContainedInSet(FieldDataText))
							{
								var msg =
									$"The value provided for The .csm Entry Point for Entry Discount - Facility Type field in the .csm file was {FieldDataText}; it must contain K=Origin NDC, L=Origin ASF, Q=Origin AMF, I=INDC, O=Origin, E=Origin DU, or C=Origin SCF when the .csm Container Type field is populated with P=Pallet, the .csm Container Level field is populated with AG = Mixed NDC, and the .seg Class Defining Preparation field is populated with 6=Std/Periodicals co-mailings. (4153)";
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.MissingElement, msg);
							}

							break;
						}
					case "CPT-1138":
						{
							// Only checks that the field is present. Any non-whitespace value
							// passes.
							if (string.IsNullOrWhiteSpace(FieldDataText))
							{
								var msg =

									"The .cpt Periodical Ad% Treatment field must be populated for components that are part of a Periodicals mailpiece when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4145)";
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.Structure, msg);
							}

							break;
						}
					case "CPT-1141":
						{
							// In this case RefFld4 carries a base rate and RefFld5 an issue date.
							// The field value itself is not examined.
							var BaseRate = _FieldCompValData.RefFld4;
							var IssueDate = _FieldCompValData.RefFld5;
							decimal baseRateTest;
							// The result of TryParse is ignored. An unparsable or blank rate
							// leaves baseRateTest at 0, which fails the > 0 test below, so no
							// message is logged.
							decimal.TryParse(BaseRate, out baseRateTest);

							// Multiplies by 100 / 10000 = 0.01. For example, "250" becomes 2.50.
							// Scaling by a positive factor keeps the sign, so only whether the
							// rate is above zero affects the result.
							baseRateTest = baseRateTest * ((decimal)100 / 10000);

							DateTime checkDate;
							// Logs 4146 when the rate is positive and the issue date is blank or
							// does not parse exactly in _DATE_FORMAT under the invariant culture.
							// A zero or negative rate skips the date check entirely.
							if (baseRateTest > 0 && (string.IsNullOrWhiteSpace(IssueDate) ||
													 !(DateTime.TryParseExact(IssueDate, _DATE_FORMAT,
														 CultureInfo.InvariantCulture, DateTimeStyles.None,
														 out checkDate))))

							{
								var msg =
									"The .cpt Periodical Issue Date field must be populated for the host component in the Periodicals mailpiece when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4146)"
									;
								ValLogMessage(MDImportErrorLevels.Fail, MDImportErrorNumbers.Structure, msg);
							}

							break;
						}
				}
			}
		}
	}
}
