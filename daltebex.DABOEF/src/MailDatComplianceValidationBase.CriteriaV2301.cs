/*
 * Prepares the validation criteria for one Mail.dat field, chosen by its field code, before that
 * field's value is checked. A switch on the code sets ValidFieldDataChoices to a comma-separated
 * list of allowed values and can change the required option and error mask on _FieldCompValData.
 * For some codes it also checks FieldDataText here and logs errors through ValLogMessage. The
 * choices may depend on the reference fields RefFld1–RefFld4 and on MDComplianceLevel, so the
 * caller must load those before calling. Codes not handled here are passed to
 * PrepareValidationCriteriaV2201, and CheckCoMailRule runs after the switch for every code.
 */
namespace daltebex.DABOEF
{
	using System;
	using CommonX.Enumerations;
	using DABOX.MailDatCore;
	using daltebex.Helpers.Misc;

	partial class MailDatComplianceValidationBase
	{
		/// <summary>
		/// Reads _FieldCompValData, FieldDataText and MDComplianceLevel, and writes
		/// ValidFieldDataChoices and FieldErrorMsg. Some cases only set the criteria, while others
		/// log an error at once.
		/// </summary>
		protected void PrepareValidationCriteriaV2301(string fieldCode)
		{
			switch (fieldCode)
			{
				case "CQT-1008":
					//service level
					switch (_FieldCompValData.RefFld1)
					{
						// RefFld1 picks the base list, and several values can share one list: "2",
						// "5" and "6" all get the same choices.
						case "1":
							ValidFieldDataChoices = "E,H,L1,L2,L3,L4,N,O,S,SD,TE,TK,TQ,TR";
							break;
						case "2":
						case "5":
						case "6":
							ValidFieldDataChoices = "A,B,D,E,FB,FF,H,K,L,L6,N,S";
							break;
						case "3":
							ValidFieldDataChoices = "A,A1,B,B1,C,C1,D,D1,E,F,H,J,L,L6,L7,L8,N,O,S";
							break;
						case "4":
							ValidFieldDataChoices = "D,N,R,S,T,TE,TK,TQ,TR,U,V,W,Z1,Z2";
							break;
						case "A":
							ValidFieldDataChoices = "1,2,3,4,5,7,8,9,0";
							break;
						// Any other RefFld1 value, including an empty one, gets the widest list.
						default:
							ValidFieldDataChoices = "A,B,C,D,E,F,G,H,I,J,K,L,L6,L7,L8,M,N,O,R,S,SD,T,TE,TK,TQ,TR,U,V,W,X,Y,Z1,Z2";
							break;
					}
					// Only classes 1 through 6 get these extra codes added to their base list. "A"
					// and the default list are left as they are, so RefFld1 "3" ends up with its
					// own list plus this suffix.
					if (StringHelpers.ContainedInSet("1,2,3,4,5,6", _FieldCompValData.RefFld1))
					{
						ValidFieldDataChoices += ",DF,FC,FF,FN,FS,G,K,L1,L2,L3,L4,L5,L6,L7,L8,N5,N6,NG,NK,PO,P5,P6,P7,P8,PE,PG,PI,PK,PM,PQ,PR,R1,R2";//v24.3
					}

					// Tweak for flats and letters when the service level indicator is F.
					if (_FieldCompValData.RefFld4 == "F")
					{
						// When RefFld4 is "F", a matching class and shape combination replaces the
						// whole list with a narrower one, which drops the codes appended above. A
						// combination that doesn't match keeps the wider list.
						switch (_FieldCompValData.RefFld1)
						{
							case "1":
								// First Class mail
								if (StringHelpers.ContainedInSet("LT,FL,CD", _FieldCompValData.RefFld2)) {
                                    // For example, RefFld1 "1" with RefFld2 "FL" builds " for
                                    // First-Class Flats (3804)". Any RefFld2 other than LT or FL
                                    // in that set is reported as Cards.
                                    FieldErrorMsg = " for First-Class " +
                                        (_FieldCompValData.RefFld2 == "LT" ? "Letters" :
                                            _FieldCompValData.RefFld2 == "FL" ? "Flats" : "Cards");
                                    FieldErrorMsg += " (3804)";
									ValidFieldDataChoices = "E,H,L1,L2,L3,L4";
								}
								break;
							case "2":
								// Periodicals
								if (StringHelpers.ContainedInSet("I", _FieldCompValData.RefFld3)) {
                                    if (StringHelpers.ContainedInSet("LT", _FieldCompValData.RefFld2))
                                    {
                                        FieldErrorMsg = " for Periodicals in-county Letters (3807)";//v23
                                        ValidFieldDataChoices = "A,B,D,E,H,O,L,L1,L2,L3,L4";
                                    }
									else if (StringHelpers.ContainedInSet("FL", _FieldCompValData.RefFld2))
									{
										FieldErrorMsg = " for Periodicals in-county Flats (3808)";//v23
										ValidFieldDataChoices = "A,B,D,E,H,O,L,L1,L2,L3,L4";
									}
                                }
								else {
									if (StringHelpers.ContainedInSet("LT", _FieldCompValData.RefFld2))
									{
										FieldErrorMsg = " for Periodicals out-county Letters (3809)";//v23
										ValidFieldDataChoices = "A,B,D,E,H,O,L1,L2,L3,L4,FB";
									}
								}
								break;
							case "3":
								// Standard Mail
								if (StringHelpers.ContainedInSet("LT", _FieldCompValData.RefFld2))
								{
									FieldErrorMsg = " for Standard Mail Letters (3805)";//v23
									ValidFieldDataChoices = "A,B,C,D,O,E,H,L1,L2";
								}
								else {
									if (StringHelpers.ContainedInSet("FL", _FieldCompValData.RefFld2))
									{
										FieldErrorMsg = " for Standard Mail Flats (3806)";//v23
										ValidFieldDataChoices = "A,B,D,O,E,H,L3,L4";
									}
								}
								break;
							case "4":
								// Package Services
								if (StringHelpers.ContainedInSet("FL", _FieldCompValData.RefFld2))
								{
									FieldErrorMsg = " for Package Services Flats (3810)";//v24
                                    ValidFieldDataChoices = "E,H,L3,L4,A,B,D,N,O";
								}
								break;
						}

						// If there's something in error message, give it a tweak.
						if(FieldErrorMsg.Length > 0)
						{
							FieldErrorMsg += " when CQT Service Level Indicator is F";
						}
							
					}
					break;
				case "CQT-1110":
					//complex
					_FieldCompValData.RequiredOption = ERequiredOption.Required;
					break;
				case "CSM-1104":
					//country code
					ValidFieldDataChoices =
						"A,AA,AB,AC,AD,AE,AF,AG,AH,AI,AJ,AK,AL,AM,AN,AO,AP,AQ,AR,AS,AT,B,BA,BB,BC,BD,BE,BF,BG,BH,BI,BJ,BK,BL,BM,C,D,G,H,I,J,K,M,N,P,Q,R,S,T,U,V,W,X,Y,Z";
					// The same MultiCaseRequired and error mask pairing is used again for the rate
					// type fields below.
					_FieldCompValData.RequiredOption = ERequiredOption.MultiCaseRequired;
					_FieldCompValData.ErrorMask = 17;
					break;
				case "CSM-1106":
					//origin telephone field
					ValidFieldDataChoices = "A,B,C,D,E,H,J,K,L,N,O,OT,Q,R,S,T";
					break;
				case "CCR-1002":
					//committee type
					ValidFieldDataChoices =
						"1X,AD,CB,CO,CP,CR,CT,DC,EM,GS,HM,IV,ME,MT,NF,NP,OS,PI,PM,PP,PS,RE,RG,RR,RT,SB,SS,VP,VV";
					break;
				case "PQT-1102":
					//cqa level of service
					ValidFieldDataChoices = "A,B,C,D,F,H,I,K,L,M,O,R,S,T,U,V,W,9";
					break;
				case "SFR-1019":
					//service type field
					ValidFieldDataChoices =
						"B,B2,B3,C,CA,CD,C2,D,DP,E,E2,EB,F,F2,H,HM,HZ,J,J2,K,L,L1,L2,L3,L4,NP,PP,PR,SC,U,V,X,Y,Z1,Z2";
					// The value is trimmed and compared without regard to case, so " m " is caught
					// too. "M" is also absent from the list above, and this logs a specific
					// message for it.
					if (StringHelpers.EqualsIgnoreCase(FieldDataText.Trim(), "M"))
					{
						FieldErrorMsg = ".SFR - Service Type of M = Fragile is not supported (22.1 Revision 0.2)";
						ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.Number8, FieldErrorMsg);
					}
					break;
				case "MPU-1112":
					//rate type
					if (MDComplianceLevel == 4)
					{
						// The branches are tested in order and the first one that matches decides
						// the check. For example, class "3" with rate "E" fails the "N,R" test and
						// logs an error. Class "A" with rate "1" passes the first test, and no
						// later branch fires because "A" is in the excluded set of the last one.
						if(StringHelpers.ContainedInSet("A,B,C,D",_FieldCompValData.RefFld2) &&
						   !StringHelpers.ContainedInSet("1,2,3,4",FieldDataText)){
							FieldErrorMsg = ".MPU - Rate Type field must be 1,2,3 or 4 when the .MPU - Class field is " + _FieldCompValData.RefFld2;
							ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.Number8, FieldErrorMsg);
						}
						else if(_FieldCompValData.RefFld2=="1" && !StringHelpers.ContainedInSet(
							"R,E,E1,E2,E7,G,J,K,O,T,T1,T2,T3,T4,T5",FieldDataText))
						{
							FieldErrorMsg = ".MPU - Rate Type field must be R,E,E1,E2,E7,G,J,K,O,T,T1,T2,T3,T4 or T5 when the .MPU - Class field is " +
							                _FieldCompValData.RefFld2 + " = First Class (3520)";
							ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.Number8, FieldErrorMsg);
						}
						else if(_FieldCompValData.RefFld2=="2" && !StringHelpers.ContainedInSet(
							"C,N,R,S,W,Y",FieldDataText))
						{
							FieldErrorMsg = ".MPU - Rate Type field must be C,N,R,S,W or Y when the .MPU - Class field is 2 = Periodicals";
							ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.Number8, FieldErrorMsg);
						}
						else if(_FieldCompValData.RefFld2=="5" && 
						        !StringHelpers.ContainedInSet("C,N,R,S,W,Y",FieldDataText))
							//v13.2 added rate type S
						{
							FieldErrorMsg = ".MPU - Rate Type field must be C,N,R,S,W or Y when the .MPU - Class field is 5 = Periodicals Pending";
							ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.Number8, FieldErrorMsg);
						}
						else if(_FieldCompValData.RefFld2=="3" && 
						        !StringHelpers.ContainedInSet("N,R",FieldDataText))
						{
							FieldErrorMsg = ".MPU - Rate Type field must be N or R when the .MPU - Class field is 3 = Standard Mail";
							ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.Number8, FieldErrorMsg);
						}
						else if(_FieldCompValData.RefFld2=="4" && 
						        !StringHelpers.ContainedInSet("B,D,F,L,P,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0",FieldDataText))
						{
							FieldErrorMsg = ".MPU - Rate Type field must be B,D,F,L,P,D1,D2,D3,D4,D5,D6,D7,D8,D9 or D0 when the .MPU - Class field is 4 = Package Services";
							ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.Number8, FieldErrorMsg);
						}
						else if(!StringHelpers.ContainedInSet("A,B,C,D,1,2,3,4,5",_FieldCompValData.RefFld2) &&
						        !StringHelpers.ContainedInSet("A,B,C,D,E,E1,E2,E7,F,J,K,L,N,P,R,S,T,T1,T2,T3,T4,T5,O," +
						                                      "W,X,Y,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0",FieldDataText))
						{
							FieldErrorMsg = ".MPU - Rate Type field must be A,B,C,D,E,E1,E2,E7,F,J,K,L,N,P,R,S,T,T1,T2,T3,T4,T5,O,W,X,Y,D1,D2,D3,D4,D5,D6,D7,D8,D9 or D0 when the .MPU - Class field is " +
							                _FieldCompValData.RefFld2;
							ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.Number8, FieldErrorMsg);
						}
					}
					break;
				case "MPU-1113":
					//mail owner
					ValidFieldDataChoices="LT,FL,CD,MP,IR,PF,CM,NP";
					_FieldCompValData.RequiredOption=ERequiredOption.MultiCaseRequired;
					_FieldCompValData.ErrorMask=17;
					// "OS" isn't in the allowed list. This logs a specific message pointing to
					// "NP" in addition to whatever the list check reports.
					if (StringHelpers.ContainedInSet("OS",FieldDataText))
					{
						FieldErrorMsg = ".CPT - 'OS' Rate Type field must be changed to 'NP' - Non-Machinable Parcel";
						ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.Number8, FieldErrorMsg);
					}
					break;
				case "CPT-1112":
					//rate type
					ValidFieldDataChoices="LT,FL,CD,MP,IR,PF,CM,NP";
					_FieldCompValData.RequiredOption=ERequiredOption.MultiCaseRequired;
					_FieldCompValData.ErrorMask=17;
					if (StringHelpers.ContainedInSet("OS",FieldDataText))
					{
						FieldErrorMsg = ".CPT - 'OS' Rate Type field must be changed to 'NP' - Non-Machinable Parcel";
						ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.Number8, FieldErrorMsg);
					}
					break;
				case "RMS-1014":
					//Rate Type field in RMS
					ValidFieldDataChoices="LT,FL,CD,MP,IR,PF,CM,NP";
					_FieldCompValData.RequiredOption=ERequiredOption.MultiCaseRequired;
					_FieldCompValData.ErrorMask=17;
					if (StringHelpers.ContainedInSet("OS",FieldDataText))
					{
						FieldErrorMsg = ".CPT - 'OS' Rate Type field must be changed to 'NP' - Non-Machinable Parcel";
						ValLogMessage(MDImportErrorLevels.Error, MDImportErrorNumbers.Number8, FieldErrorMsg);
					}
					break;
				default:
					// The earlier version's criteria handle every code not listed above. Codes
					// handled here, such as "CQT-1008", never reach that method.
					PrepareValidationCriteriaV2201(fieldCode);
					break;
			}
			// This runs after every case, including codes passed on to the earlier version, so the
			// co-mail rule sees the criteria as finally set.
			CheckCoMailRule(fieldCode);
		}

    }
}
