/*
 * Holds one container row of a Mail.dat CSM file and checks it against related rows during import.
 * Field values live in the inherited Data store keyed by numeric field code; a few are exposed as
 * string properties, and OnValidate also reads fields through the row indexer. OnValidate takes
 * the related SEG, CSM, CQT and MPU rows from DependentReferences. For each rule it finds the
 * ComplianceValidationDataExt entry whose code is "CSM-" plus the field code, and sets that
 * entry's ErrorMask or ValidFieldDataChoices. It then passes the entry to a ValidationHelper
 * logging call, so those entries are changed as a side effect. Which rules run depends on the
 * Mail.dat version and the compliance level.
 */
using MailDatFlatFile.Model.ForeignKeys;
using MailDatFlatFile.Model.Validators;
using System;
using System.Linq;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using System.Collections.Generic;


namespace MailDatFlatFile.Model.FileModels
{
    /// <summary>
    /// A CSM row model whose properties read and write Data directly, so setting a property changes
    /// the value that later validation reads under the same code. An example is NumberOfPieces,
    /// which is stored as code "1121".
    /// </summary>
    public class RowModelCSM : RowModelMailDataBase
    {
        /// <summary>
        /// Each property is a plain string view of one field code with no parsing or trimming.
        /// Numeric or date handling happens in OnValidate, which converts the raw strings at the
        /// point of use.
        /// </summary>
        public string JobID
        {
            get { return Data["1001"]; }
            set { Data["1001"] = value; }
        }

        public string SegmentID
        {
            get { return Data["1002"]; }
            set { Data["1002"] = value; }
        }

        public string ContainerID
        {
            get { return Data["1006"]; }
            set { Data["1006"] = value; }
        }

        /// <summary>
        /// The parent link drives two checks in OnValidate. Pallet rows sum the pieces of CSM rows
        /// whose ParentContainerID equals their ContainerID, and a non-blank parent value must
        /// match some CSM ContainerID.
        /// </summary>
        public string ParentContainerID
        {
            get { return Data["1109"]; }
            set { Data["1109"] = value; }
        }

        public string NumberOfPieces
        {
            get { return Data["1121"]; }
            set { Data["1121"] = value; }
        }

        public string DisplayContainerID
        {
            get { return Data["1101"]; }
            set { Data["1101"] = value; }
        }

        public string ContainerShipDate
        {
            get { return Data["1113"]; }
            set { Data["1113"] = value; }
        }

        /// <summary>
        /// Runs every rule for this row in a fixed order: segment key, piece totals, postage
        /// statement mailing date (1184), induction date (1117), container ship date (1172), parent
        /// reference, induction time (1118), and then the version 18+ container and co-mail rules.
        /// Problems are reported only through vHelper and by changing entries in validationData;
        /// the method returns nothing.
        /// </summary>
        public override void OnValidate(MDImportComplianceLevels complianceLevel, int rowNum, MDFileStream mdStream, MailDatTableImportBase mdTable,
            MailDatVersionIDTypes mdVersion, DependentReferences depReferences, List<ComplianceValidationDataExt> validationData, ValidationHelper vHelper)
        {
            var segID = SegmentID;
            // The lookup yields null when validationData has no CSM-1002 entry, and that null is
            // passed on to the log call as it is.
            var valRow = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CSM-1002");
            // The segment ID must be a key of the SEG references; this compares the exact string
            // with no trimming. When the key is absent, the rule at 319 finds no SEG row and skips
            // its own check.
            if (!depReferences.SEG.ContainsKey(segID))
            {
                var errorText = $"Segment ID {segID} is not valid";
                vHelper.ValLogMessage(rowNum, segID, MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidData, errorText, valRow, vHelper);
            }

            ComplianceValidationDataExt valExtNumberOfPieces;
            // The piece-count reconciliation runs unless field 1132 is exactly "Y". Any other
            // value, including an empty string, turns it on.
            if (this["1132"] != "Y")
            {
                valExtNumberOfPieces = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CSM-1121");
                var container = this["1005"];
                // The raw piece-count string is converted with ToLongFast, and the result is
                // compared with a long total built from the related rows.
                var pieces = this["1121"].ToLongFast();
                long childMcPieces = 0;
                // The container type decides which rows the piece count is reconciled against. The
                // type is matched against the pallet list without regard to case. Pallets with
                // child CSM rows are compared to those children; everything else is compared to
                // its CQT rows.
                if (MDTypes.PalletsListAll().ContainsIgnoreCase(container))
                {
                    if (depReferences.CSM.Values.Any(p => p.ParentContainerID == this.ContainerID))
                    {
                        // The total counts only direct children, meaning CSM rows whose parent ID
                        // equals this ContainerID. For example, children holding 100 and 250
                        // pieces give 350, so ValidFieldDataChoices becomes "=350", and a row
                        // whose own count is 340 logs a FieldCompare error.
                        childMcPieces = depReferences.CSM.Values.Where(p => p.ParentContainerID == this.ContainerID).Sum(p => p.NumberOfPieces);
                        // The mask and the expected-value text are set on the shared CSM-1121
                        // entry before the comparison. This happens even when the counts match, so
                        // the entry keeps this row's expected total afterwards.
                        valExtNumberOfPieces.ErrorMask = ErrorTypes.Comparison;
                        valExtNumberOfPieces.ValidFieldDataChoices = $"={childMcPieces}";
                        var fk_text = $"CSM Child Handling Units aggregate number of pieces";
                        if (pieces != childMcPieces)
                        {
                            var errorText = $"{valExtNumberOfPieces.IDEAllianceFieldCode} ({pieces}) must be equal to sum of {fk_text} ({childMcPieces})";
                            vHelper.ValLogMessageIfError(rowNum, pieces.ToString(), MDImportErrorNumbers.FieldCompare, errorText, valExtNumberOfPieces, vHelper);
                        }
                    }
                    else
                    {
                        // A pallet with no child CSM rows falls back to summing the CQT rows with
                        // the same ContainerID. If there are no such rows the sum is 0, so any
                        // nonzero piece count is reported.
                        childMcPieces = depReferences.CQT.Values.Where(p => p.ContainerID == ContainerID).Sum(p => p.NumberOfPieces);
                        valExtNumberOfPieces.ErrorMask = ErrorTypes.Comparison;
                        valExtNumberOfPieces.ValidFieldDataChoices = $"={childMcPieces}";
                        var fk_text = $"all CQT child record's number of pieces";

                        if (pieces != childMcPieces)
                        {
                            var errorText = $"{valExtNumberOfPieces.IDEAllianceFieldCode} ({pieces}) must be equal to sum of {fk_text} ({childMcPieces})";
                            vHelper.ValLogMessageIfError(rowNum, pieces.ToString(), MDImportErrorNumbers.FieldCompare, errorText, valExtNumberOfPieces, vHelper);
                        }
                    }


                }
                else
                {
                    // Non-pallet containers are reconciled the same way against their CQT rows.
                    // For example, CQT counts of 40 and 60 expect a value of 100 in field 1121.
                    var CQT_Piece_count = depReferences.CQT.Values.Where(p => p.ContainerID == ContainerID).Sum(p => p.NumberOfPieces);

                    valExtNumberOfPieces.ErrorMask = ErrorTypes.Comparison;
                    valExtNumberOfPieces.ValidFieldDataChoices = $"={CQT_Piece_count}";
                    var fk_text = $"all CQT child record's number of pieces";
                    if (pieces != CQT_Piece_count)
                    {
                        var errorText = $"{valExtNumberOfPieces.IDEAllianceFieldCode} ({pieces}) must be equal to sum of {fk_text} ({CQT_Piece_count})";
                        vHelper.ValLogMessageIfError(rowNum, pieces.ToString(), MDImportErrorNumbers.FieldCompare, errorText, valExtNumberOfPieces, vHelper);
                    }
                }
            }

            var valRow_ShipDate = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CSM-1184");
            // Each date rule runs only when validationData has an entry for that field, so leaving
            // the entry out turns the rule off.
            if (valRow_ShipDate != null)
            {
                var cShipDate = this["1184"];
                // The version branches form an ascending else-if chain, and a version falls into
                // the first branch whose upper bound it is below. Version 23 and later match none
                // of them and get no mailing-date checks here. The first and third branches apply
                // from compliance level 4 upward; the others apply only at level 4 exactly.
                if (mdVersion < MailDatVersionIDTypes.Version16)
                {
                    if (complianceLevel >= MDImportComplianceLevels.ComplianceLevel4)
                    {
                        valRow_ShipDate.MDComplianceDataType = MDComplianceDataTypes.Date;

                        // Only an eight-character value is parsed. Empty or wrongly sized values
                        // skip the range check, and the earlier-version branch has no empty-value
                        // rule.
                        if (cShipDate.Length == 8)
                        {
                            var cDt = cShipDate.MDDateToDate();
                            // A value that converts to DateTime.MinValue or earlier is not
                            // range-checked.
                            if (cDt > DateTime.MinValue)
                            {
                                // The window is measured from the local clock at run time, so the
                                // same file can pass on one day and fail on another. With today as
                                // day 0, days -30 through +365 are accepted.
                                var dt_minus = DateTime.Now.Subtract(TimeSpan.FromDays(30));
                                var dt_plus = DateTime.Now.Add(TimeSpan.FromDays(365));
                                vHelper.ValLogMessageDateNotInRange(rowNum, cShipDate, MDImportErrorLevels.Error, cDt, dt_minus, dt_plus, "from 30 days before to 1 year after today's date", valRow_ShipDate, vHelper);
                            }
                        }
                    }
                }
                else if (mdVersion < MailDatVersionIDTypes.Version17)
                {
                    if (complianceLevel == MDImportComplianceLevels.ComplianceLevel4)
                    {
                        // Each branch up to version 22 compares the parsed date with its own fixed
                        // cutoff, and anything earlier is logged as InvalidData. No MinValue guard
                        // is applied here, unlike the first branch.
                        if (cShipDate.Length == 8)
                        {
                            var cDt = cShipDate.MDDateToDate();
                            var dt = new DateTime(2012, 06, 24);
                            if (cDt < dt)
                            {
                                vHelper.ValLogMessage(rowNum, cShipDate, MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidData,
                                    $"Mail.dat version 12-2 may not be submitted with a Postage Statement Mailing Date before June 24, 2012 (4396).", valRow_ShipDate, vHelper);
                            }
                        }
                        // An empty mailing date is reported as a missing required field only when
                        // field 1124 is R or T. EmptyStringNotAllowed is added to the existing
                        // mask, not replacing it, before the log call receives the entry.
                        if (cShipDate.Length == 0 && "R,T".ContainedInSet(this["1124"]))
                        {
                            valRow_ShipDate.ErrorMask |= ErrorTypes.EmptyStringNotAllowed;
                            vHelper.ValLogMessageIfError(rowNum, cShipDate, MDImportErrorNumbers.RequiredFieldOmitted,
                                "Required field must contain valid data when CSM Container Status field is populated with R or T", valRow_ShipDate, vHelper);
                        }
                    }
                }
                else if (mdVersion < MailDatVersionIDTypes.Version18)
                {
                    if (complianceLevel >= MDImportComplianceLevels.ComplianceLevel4)
                    {
                        if (cShipDate.Length == 8)
                        {
                            var cDt = cShipDate.MDDateToDate();
                            var dt = new DateTime(2013, 01, 28);
                            if (cDt < dt)
                            {
                                vHelper.ValLogMessage(rowNum, cShipDate, MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidData,
                                    $"Mail.dat version 13-1 may not be submitted with a Postage Statement Mailing Date before January 28, 2013 (4396).", valRow_ShipDate, vHelper);
                            }
                        }
                        if (cShipDate.Length == 0 && "R,T".ContainedInSet(this["1124"]))
                        {
                            valRow_ShipDate.ErrorMask |= ErrorTypes.EmptyStringNotAllowed;
                            vHelper.ValLogMessageIfError(rowNum, cShipDate, MDImportErrorNumbers.RequiredFieldOmitted,
                                "Required field must contain valid data when CSM Container Status field is populated with R or T", valRow_ShipDate, vHelper);
                        }
                    }
                }
                else if (mdVersion < MailDatVersionIDTypes.Version19)
                {
                    if (complianceLevel == MDImportComplianceLevels.ComplianceLevel4)
                    {
                        if (cShipDate.Length == 8)
                        {
                            var cDt = cShipDate.MDDateToDate();
                            var dt = new DateTime(2014, 01, 26);
                            if (cDt < dt)
                            {
                                vHelper.ValLogMessage(rowNum, cShipDate, MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidData,
                                    $"Mail.dat version 14-1 may not be submitted with a Postage Statement Mailing Date before January 26, 2014 (4352).",
                                    valRow_ShipDate, vHelper);
                            }
                        }
                        if (cShipDate.Length == 0 && "R,T".ContainedInSet(this["1124"]))
                        {
                            valRow_ShipDate.ErrorMask |= ErrorTypes.EmptyStringNotAllowed;
                            vHelper.ValLogMessageIfError(rowNum, cShipDate, MDImportErrorNumbers.RequiredFieldOmitted,
                                "Required field must contain valid data when CSM Container Status field is populated with R or T",
                                valRow_ShipDate, vHelper);
                        }
                    }
                }
                else if (mdVersion < MailDatVersionIDTypes.Version21)
                {
                    if (complianceLevel == MDImportComplianceLevels.ComplianceLevel4)
                    {
                        // From this branch on, the empty-value rule comes before the date cutoff.
                        // The two tests need lengths 0 and 8, so at most one of them fires for a
                        // row.
                        if (cShipDate.Length == 0 && "R,T".ContainedInSet(this["1124"]))
                        {
                            valRow_ShipDate.ErrorMask |= ErrorTypes.EmptyStringNotAllowed;
                            vHelper.ValLogMessageIfError(rowNum, cShipDate, MDImportErrorNumbers.RequiredFieldOmitted,
                                "Required field must contain valid data when CSM Container Status field is populated with R or T",
                                valRow_ShipDate, vHelper);
                        }
                        if (cShipDate.Length == 8)
                        {
                            var cDt = cShipDate.MDDateToDate();
                            var dt = new DateTime(2014, 09, 07);
                            if (cDt < dt)
                            {
                                vHelper.ValLogMessage(rowNum, cShipDate, MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidData,
                                    $"Mail.dat version 14-2 may not be submitted with a Postage Statement Mailing Date before September 7, 2014 (4352).",
                                    valRow_ShipDate, vHelper);
                            }
                        }
                    }
                }
                else if (mdVersion < MailDatVersionIDTypes.Version22)
                {
                    if (complianceLevel == MDImportComplianceLevels.ComplianceLevel4)
                    {
                        if (cShipDate.Length == 0 && "R,T".ContainedInSet(this["1124"]))
                        {
                            valRow_ShipDate.ErrorMask |= ErrorTypes.EmptyStringNotAllowed;
                            vHelper.ValLogMessageIfError(rowNum, cShipDate, MDImportErrorNumbers.RequiredFieldOmitted,
                                "Required field must contain valid data when CSM Container Status field is populated with R or T",
                                valRow_ShipDate, vHelper);
                        }
                        if (cShipDate.Length == 8)
                        {
                            var cDt = cShipDate.MDDateToDate();
                            var dt = new DateTime(2017, 01, 22);
                            if (cDt < dt)
                            {
                                vHelper.ValLogMessage(rowNum, cShipDate, MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidData,
                                    $"Mail.dat version 17-1 may not be submitted with a Postage Statement Mailing Date before January 22, 2017 (4352).",
                                    valRow_ShipDate, vHelper);
                            }
                        }
                    }
                }
                else if (mdVersion < MailDatVersionIDTypes.Version23)
                {
                    if (complianceLevel == MDImportComplianceLevels.ComplianceLevel4)
                    {
                        if (cShipDate.Length == 0 && "R,T".ContainedInSet(this["1124"]))
                        {
                            valRow_ShipDate.ErrorMask |= ErrorTypes.EmptyStringNotAllowed;
                            vHelper.ValLogMessageIfError(rowNum, cShipDate, MDImportErrorNumbers.RequiredFieldOmitted,
                                "Required field must contain valid data when CSM Container Status field is populated with R or T",
                                valRow_ShipDate, vHelper);
                        }
                        if (cShipDate.Length == 8)
                        {
                            var cDt = cShipDate.MDDateToDate();
                            var dt = new DateTime(2017, 06, 22);
                            if (cDt < dt)
                            {
                                vHelper.ValLogMessage(rowNum, cShipDate, MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidData,
                                    $"Mail.dat version 17-2 may not be submitted with a Postage Statement Mailing Date before January 22, 2017 (4352).",
                                    valRow_ShipDate, vHelper);
                            }
                        }
                    }
                }
            }

            var valRow_ScheduledInductionDate = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CSM-1117");
            if (valRow_ScheduledInductionDate != null)
            {
                var induction_Date = this["1117"];
                // Before version 16 the induction date is only range-checked, from compliance
                // level 4 upward. Later versions use the else-if branch, which also adds
                // required-field rules but applies at level 4 exactly.
                if (mdVersion < MailDatVersionIDTypes.Version16)
                {
                    if (complianceLevel >= MDImportComplianceLevels.ComplianceLevel4)
                    {
                        // Both the induction date and the mailing date must be eight characters
                        // long, and both must convert to dates after DateTime.MinValue. Otherwise
                        // no range check is made.
                        if ((induction_Date.Length == 8) && (this["1184"].Length == 8))
                        {
                            var induction = induction_Date.MDDateToDate();
                            var cShipDate = this["1184"].MDDateToDate();
                            if (cShipDate > DateTime.MinValue && induction > DateTime.MinValue)
                            {
                                // The window is centred on the mailing date, not on today. For a
                                // mailing date on day D, induction dates from D-30 through D+30
                                // pass.
                                var dt_minus30 = cShipDate.Subtract(TimeSpan.FromDays(30));
                                var dt_plus30 = cShipDate.Add(TimeSpan.FromDays(30));
                                vHelper.ValLogMessageDateNotInRange(rowNum, induction_Date, MDImportErrorLevels.Error, induction, dt_minus30, dt_plus30, "from 30 days before to 30 days after PostageStatementMailingDate", valRow_ScheduledInductionDate, vHelper);
                            }
                        }
                    }
                }
                else if (complianceLevel == MDImportComplianceLevels.ComplianceLevel4)
                {
                    if ((induction_Date.Length == 8) && (this["1184"].Length == 8))
                    {
                        var induction = induction_Date.MDDateToDate();
                        var cShipDate = this["1184"].MDDateToDate();
                        if (cShipDate > DateTime.MinValue && induction > DateTime.MinValue)
                        {
                            var dt_minus30 = cShipDate.Subtract(TimeSpan.FromDays(30));
                            var dt_plus30 = cShipDate.Add(TimeSpan.FromDays(30));
                            vHelper.ValLogMessageDateNotInRange(rowNum, induction_Date, MDImportErrorLevels.Error, induction, dt_minus30, dt_plus30, "from 30 days before to 30 days after PostageStatementMailingDate (3966)", valRow_ScheduledInductionDate, vHelper);
                        }
                    }

                    // This reads the SEG row without throwing when the segment is missing, and
                    // yields null in that case. The null makes the following condition false, so a
                    // row with an unknown segment is not also reported under this rule.
                    var fkSEG = depReferences.SEG.ContainsKey(SegmentID) ? depReferences.SEG[SegmentID] : null;

                    // Five conditions must all hold for an empty induction date to be reported: a
                    // SEG row was found, the induction date is empty, field 1124 is R or T, field
                    // 1171 is N, and the SEG FullServiceIndicator is F or M.
                    if (fkSEG != null && induction_Date.Length == 0 && "R,T".ContainedInSet(this["1124"]) && "N".ContainedInSet(this["1171"]) && "F,M".ContainedInSet(fkSEG.FullServiceIndicator))
                    {
                        valRow_ScheduledInductionDate.ErrorMask |= ErrorTypes.EmptyStringNotAllowed;
                        vHelper.ValLogMessageIfError(rowNum, induction_Date, MDImportErrorNumbers.RequiredFieldOmitted,
                            "Required field must contain valid data when CSM USPS Pick Up field is populated with N, CSM Container Status field is populated with R or T, and SEG Full Service Participation is populated with F or M",
                            valRow_ScheduledInductionDate, vHelper);
                    }
                    // The induction date is required whenever induction time (1118) holds any
                    // non-whitespace text. The rule at 375 enforces the reverse for version 16 and
                    // later.
                    if (induction_Date.Length == 0 && !string.IsNullOrWhiteSpace(this["1118"]))
                    {
                        valRow_ScheduledInductionDate.ErrorMask |= ErrorTypes.EmptyStringNotAllowed;
                        vHelper.ValLogMessageIfError(rowNum, induction_Date, MDImportErrorNumbers.RequiredFieldOmitted,
                            "Required field must contain valid data when CSM Scheduled Induction Time is present (3985)",
                            valRow_ScheduledInductionDate, vHelper);
                    }
                }
            }

            var valRow_ContainerShipDate = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CSM-1172");
            if (valRow_ContainerShipDate != null)
            {
                var cShipDate = this["1172"];
                // The container ship date (1172) is checked against the same plus-or-minus 30-day
                // window around the mailing date, from compliance level 4 upward and for any
                // version. It is skipped unless both values are eight characters long.
                if ((complianceLevel >= MDImportComplianceLevels.ComplianceLevel4) && (cShipDate.Length == 8) && (this["1184"].Length == 8))
                {
                    var cDt = cShipDate.MDDateToDate();
                    var pmDt = this["1184"].MDDateToDate();
                    if (pmDt > DateTime.MinValue && cDt > DateTime.MinValue)
                    {
                        var dt_minus30 = pmDt.Subtract(TimeSpan.FromDays(30));
                        var dt_plus30 = pmDt.Add(TimeSpan.FromDays(30));
                        vHelper.ValLogMessageDateNotInRange(rowNum, cShipDate, MDImportErrorLevels.Error, cDt, dt_minus30, dt_plus30, "from 30 days before to 30 days after PostageStatementMailingDate", valRow_ContainerShipDate, vHelper);
                    }
                }
            }

            var valRow_ParentRefID = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CSM-1109");
            if (valRow_ParentRefID != null)
            {
                // The parent ID is trimmed before the blank test, so a value of spaces only counts
                // as no parent. A non-blank value must equal the ContainerID of some loaded CSM
                // row, or a NoMatchInForeignFile error is logged.
                var parentCsmID = this["1109"].Trim();
                if (!string.IsNullOrEmpty(parentCsmID))
                {
                    if (!depReferences.CSM.Values.Any(p => p.ContainerID == parentCsmID))
                    {
                        valRow_ParentRefID.ErrorMask |= ErrorTypes.ForeignKey;
                        vHelper.ValLogMessageIfError(rowNum, parentCsmID, MDImportErrorNumbers.NoMatchInForeignFile, "Parent Container ID (CSM-1109) FK is not in CSM file", valRow_ParentRefID, vHelper);
                    }
                }
            }
            // Induction time becomes required when an induction date is present. This applies only
            // from version 16 and at compliance level 4 exactly.
            if (mdVersion >= MailDatVersionIDTypes.Version16)
            {
                var valRow_SchedInductionT = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CSM-1118");

                if (valRow_SchedInductionT != null)
                {
                    var induction_Time = this["1118"];
                    if (complianceLevel == MDImportComplianceLevels.ComplianceLevel4 && induction_Time.Length == 0 && !string.IsNullOrWhiteSpace(this["1117"]))
                    {
                        valRow_SchedInductionT.ErrorMask |= ErrorTypes.EmptyStringNotAllowed;
                        vHelper.ValLogMessageIfError(rowNum, induction_Time, MDImportErrorNumbers.RequiredFieldOmitted,
                            "Required field must contain valid data when CSM Scheduled Induction Date is present", valRow_SchedInductionT, vHelper);
                    }
                }
            }

            // All remaining rules apply only to version 18 and later at compliance level 4
            // exactly. From here, valRow_containerlevel is the CSM-1005 entry; it is reassigned to
            // CSM-1104 at 430.
            if (mdVersion >= MailDatVersionIDTypes.Version18 && complianceLevel == MDImportComplianceLevels.ComplianceLevel4)
            {
                var container = this["1005"];
                var valRow_containerlevel = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CSM-1005");

                // This counts the CSM rows that name this container as their sibling and have
                // SiblingFlag "Y". The type test is a case-sensitive match on "AB". One such
                // sibling passes; two or more log error 4643.
                if (container.Equals("AB") && depReferences.CSM.Values.Count(p => p.SiblingRefID == this.ContainerID && p.SiblingFlag == "Y") > 1)
                {
                    var errorText = "Each Air Box container can only have a single Sibling Container (4643).";
                    vHelper.ValLogMessage(rowNum, container, MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidData, errorText, valRow_containerlevel, vHelper);
                }

                // The co-mail rules below run only when depReferences.IsCoMail is set. Each
                // failing rule logs its own message, so one row can collect several errors.
                if (depReferences.IsCoMail)
                {
                    string errorText;
                    var includedInOtherDocs = this["1181"];

                    // A container type other than P or V always logs 4147. The two checks nested
                    // inside can add more errors for the same value.
                    if (!"P,V".ContainedInSet(container))
                    {
                        errorText = $"The .csm Container Type field contains an invalid value; it must contain 'P' or 'V' for Periodicals mailpieces when the .seg Class Defining Preparation field is populated with '6'.(4147)";
                        vHelper.ValLogMessage(rowNum, container, MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidData, errorText, valRow_containerlevel, vHelper);

                        // A second error, 4178, is added when any MPU row in the same segment has
                        // MailPieceUnitClass "2".
                        if (depReferences.MPU.Any(m => m.Value.SegmentID == this.SegmentID && m.Value.MailPieceUnitClass == "2"))
                        {
                            errorText = $"The value provided for The .csm Container Type field was {container}; it must contain P = Pallet or V = Sack (virtual) when The .mpu Mail Piece Unit - Class field is populated with 2 = Periodicals and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4178)";
                            valRow_containerlevel.ErrorMask |= ErrorTypes.InvalidMDData;
                            vHelper.ValLogMessage(rowNum, container, MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidData, errorText, valRow_containerlevel, vHelper);
                        }

                        // Error 4204 is added when field 1181 is O or I.
                        if (container != "V" && "O,I".ContainedInSet(includedInOtherDocs))
                        {
                            errorText = $"The value provided for The .csm Container Type field was {container}; it must contain V = Sack (Virtual) when the .csm Included In Other Documentation field is populated with O = Origin or I = Internal co-palletization indicator from the Origin Job - Original Container, and the .seg Class Defining Preparation field is populated with 6 = Std/Periodicals co-mailings. (4204)";
                            valRow_containerlevel.ErrorMask |= ErrorTypes.InvalidMDData;
                            vHelper.ValLogMessage(rowNum, container, MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidData, errorText, valRow_containerlevel, vHelper);
                        }
                    }

                    // When field 1181 is O or I, a non-blank parent container ID is an error
                    // (4205). This looks up CSM-1109 again, separately from the lookup at 355.
                    if (!string.IsNullOrWhiteSpace(this.ParentContainerID) && "O,I".ContainedInSet(includedInOtherDocs))
                    {
                        var valRow_parentContainerID = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CSM-1109");
                        errorText = $"The .csm Parent Container Reference ID must be blank when the .csm Included In Other Documentation field is populated with O = Origin or I = Internal co-palletization indicator from the Origin Job - Original Container, and the .seg Class Defining Preparation field is populated with 6 = Std/Periodicals co-mailings.(4205)";
                        valRow_parentContainerID.ErrorMask |= ErrorTypes.EmptyStringNotAllowed;
                        vHelper.ValLogMessage(rowNum, this.ParentContainerID, MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidData, errorText, valRow_parentContainerID, vHelper);

                    }

                    var cLev = this["1104"];
                    // The container-level entry is reassigned here, so level errors are attached
                    // to CSM-1104 rather than to the container-type entry.
                    valRow_containerlevel = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CSM-1104");
                    // The allowed-level test and the forbidden-level test are independent. A value
                    // such as "Z" fails the first and matches the second, so it logs both 4148 and
                    // 4152.
                    if (!"A,B,C,D,G,H,I,J,M,Q,R,S,T,U,V,W,X,Y,AB,AD,AE,AF,AG,AH".ContainedInSet(cLev))
                    {
                        errorText = $"The .csm Container Level field contains an invalid value; it must contain A, B, C, D, G, H, I, J, M, Q, R, S, T, U, V, W, X, Y, AB, AD, AE, AF, AG or AH for Periodicals mailpieces when the .seg Class Defining Preparation field is populated with 6. (4148)";
                        valRow_containerlevel.ErrorMask |= ErrorTypes.InvalidMDData;
                        vHelper.ValLogMessage(rowNum, cLev, MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidData, errorText, valRow_containerlevel, vHelper);
                    }
                    if ("Z,AA,AC,AJ".ContainedInSet(cLev))
                    {
                        errorText = $"The value provided for The .csm Container Level field was {cLev}; it cannot contain Z = ADC, AA = AADC, AC = Mixed AADC, or AJ = Single Piece when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4152)";
                        valRow_containerlevel.ErrorMask |= ErrorTypes.InvalidMDData;
                        vHelper.ValLogMessage(rowNum, cLev, MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidData, errorText, valRow_containerlevel, vHelper);
                    }

                    var entry = this["1106"];
                    var valRow_entry = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "CSM-1106");
                    // Entry codes R and J are limited to the five-digit group of container levels,
                    // with error 4155 otherwise. J also logs 4295 on its own, so entry J at level
                    // "X" produces both errors.
                    if ("R,J".ContainedInSet(entry))
                    {
                        if (!"A,B,D,G,H,I,J,M,N,P,Q".ContainedInSet(cLev))
                        {
                            errorText = $"The value provided for The .csm Entry Point for Entry Discount - Facility Type field was {entry}; it cannot contain R = DADC or J = Origin ADC when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4155)";
                            valRow_entry.ErrorMask |= ErrorTypes.InvalidMDData;
                            vHelper.ValLogMessage(rowNum, entry, MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidData, errorText, valRow_entry, vHelper);
                        }

                        if (entry == "J")
                        {
                            errorText = $"The value provided for The .csm Entry Point for Entry Discount - Facility Type field was '{entry}'; it cannot be populated with J = Origin ADC when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4295)";
                            vHelper.ValLogMessage(rowNum, entry, MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidData, errorText, valRow_entry, vHelper);
                        }
                    }

                    // This rule is logged as a Warning rather than an Error. An AE level whose
                    // entry code is outside the listed set still produces a message, but at the
                    // lower level.
                    if (cLev == "AE" && !"A,B,M,K,C,E,O".ContainedInSet(entry))
                    {
                        errorText = $"The value provided for The .csm Entry Point for Entry Discount - Facility Type field was {entry}; it must contain A = ASF, B = DNDC, M = Dest AMF, K = Origin NDC, C = Origin SCF, E = Origin DU or O = Origin when the .csm Container Level field is populated with AE = NDC and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4149)";
                        vHelper.ValLogMessage(rowNum, entry, MDImportErrorLevels.Warning, MDImportErrorNumbers.InvalidData, errorText, valRow_entry, vHelper);
                    }

                    // For the three-digit and SCF levels, the entry code must be in the listed
                    // set, with error 4150 otherwise. For example, level "R" with entry "D" is
                    // reported.
                    if ("C,R,S,T,U,V,X,Y".ContainedInSet(cLev) && !"K,L,Q,I,A,B,S,M,N,O,C".ContainedInSet(entry))
                    {
                        errorText = $"The value provided for The .csm Entry Point for Entry Discount - Facility Type field was {entry}; it must contain K = Origin NDC, L = Origin ASF, Q = Origin AMF, I = INDC, A = ASF, B = DNDC, S = DSCF, M = Dest AMF, N = Not-determined, O = Origin or C = Origin SCF when the .csm Container Level field is populated with C = Mxd CR in 3-digit, R = 3-Digit (Auto, Presort), S = 3-Digit (Barcode), T = 3-Digit (Presort), U = 3-Digit (CR, Auto, Persort), V = 3-Digit scheme, X = SCF, or Y = Protected SCF and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4150)";
                        vHelper.ValLogMessage(rowNum, entry, MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidData, errorText, valRow_entry, vHelper);
                    }
                    // For the five-digit levels, the entry code must be in the second listed set,
                    // with error 4151 otherwise. Since R and J are both in that set, this rule and
                    // the one at 446 can each fire separately for the same row.
                    if ("A,B,D,G,H,I,J,M,N,P,Q".ContainedInSet(cLev) && !"A,B,C,D,H,J,K,L,N,O,Q,R,S,T".ContainedInSet(entry))
                    {
                        errorText = $"The value provided for The .csm Entry Point for Entry Discount - Facility Type field was {entry}; it must contain A = ASF, B = DNDC, C = Origin SCF, D = DDU, H = Tran Hub, J = Origin ADC, K = Origin NDC, L = Origin, N = Not-determined, O = Origin, Q = Origin AMF, R = DADC, S = DSCF or T = Orig (T-Hub Sq) when the .csm Container Level field is populated with A = CR-Direct , B = Mixed CR in 5 Digit, D = CR-5D Scheme, G = 5 Digit (Auto/Presort), H = 5 Digit (Merged), I = 5 Digit (Presort Only), J = 5 Digit (Barcode Only), M = 5D Scheme (Presort), N = 5D Scheme (Auto, Presort), P = 5D Scheme (Barcode), or Q = 5D Scheme (Merged) and the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4151)";
                        vHelper.ValLogMessage(rowNum, entry, MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidData, errorText, valRow_entry, vHelper);
                    }
                    // The mixed-level rule applies only when the level is "AG" and the container
                    // type is exactly "P". Any other container type skips it, and an entry outside
                    // the listed set logs 4153.
                    if (cLev == "AG" && container == "P" && !"K,L,Q,I,O,E,C".ContainedInSet(entry))
                    {
                        errorText = $"The value provided for The .csm Entry Point for Entry Discount - Facility Type field in the .csm file was {entry}; it must contain K=Origin NDC, L=Origin ASF, Q=Origin AMF, I=INDC, O=Origin, E=Origin DU, or C=Origin SCF when the .csm Container Type field is populated with P=Pallet, the .csm Container Level field is populated with AG = Mixed NDC, and the .seg Class Defining Preparation field is populated with 6=Std/Periodicals co-mailings. (4153)";
                        vHelper.ValLogMessage(rowNum, entry, MDImportErrorLevels.Error, MDImportErrorNumbers.InvalidData, errorText, valRow_entry, vHelper);
                    }
                }
            }
        }

        /// <summary>
        /// Makes no changes to the row and always reports success.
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
