/*
 * Models the Mail.dat header row and checks it against other tables of the same job. OnValidate
 * reads field 1154 (Presentation Category). Depending on compliance level and version, it scans
 * CSM, CPT and MPU rows whose JobID equals the header's, collects their uppercased values into
 * local lists, and logs each failing rule through ValidationHelper. The CSM values gathered early
 * are read again by the final .OCI rule, so those scans must run before it. TryFixErrors reports
 * success without changes, and OnInitialize does nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MailDatFlatFile.Model.ForeignKeys;
using MailDatFlatFile.Model.Validators;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;

namespace MailDatFlatFile.Model.FileModels
{
    public class RowModelHDR : RowModelMailDataBase
    {
        public const string VERSION_CODE = "1101";
        public const string REVISION_CODE = "1192";

        /// <summary>
        /// Job Id Code
        /// </summary>
        public const String JOBID_CODE = "1001";

        /// <summary>
        /// Job Sequential Number Code
        /// </summary>
        public const String HISTORICALSEQUENCENUM_CODE = "1025";

        /// <summary>
        /// Software Vendor ID (1101)
        /// Identifies the brand and version of the CASS-certified product or custom DOT file used to
        /// create the file of address records used to print this mailing. Note that this is not intended
        /// to identify just a version number for the initial release of a mailing software.
        /// Version updates for any product modifications made to the mailing software after its
        /// initial release must be updated to this field. This field must be 32 left justified positions.
        /// Any unused positions must be space-filled.
        /// </summary>
        public String Version
        {
            // Trim strips the space fill of the fixed-width field, so a value padded to 32
            // positions comes back as its bare text; the setter stores whatever it is given.
            get { return Data[VERSION_CODE].Trim(); }
            set { Data[VERSION_CODE] = value; }
        }

        /// <summary>
        /// Revision Number ID (1192)
        /// Added when the ID was active for version 14, superseding the Version ID (1101)
        /// Contains the applicable IDEAlliance Mail.dat specification Revision supported with the
        /// Mail.dat file;
        /// Sample:
        /// Position 1-3 is the Mail.dat Revision Number.
        /// When populating the field with the Mail.dat Revision number, the numbers must be followed
        /// by a dot followed by either a letter or a number, to identify versions within the Revision
        /// Number.
        /// Revision number example : 23.X, 24.1
        /// The remainder of the field length must be space-filled.
        /// </summary>
        public String Revision
        {
            // Trimmed the same way as Version, so a revision such as 24.1 followed by space fill
            // comes back as 24.1.
            get { return Data[REVISION_CODE].Trim(); }
            set { Data[REVISION_CODE] = value; }
        }

        /// <summary>
        /// Identifies the job that is associated with this file.
        /// The Job ID is a concatenation of the Job Owner ID (field 1021) and Job Sequential Number
        /// (field 1022), with a dash (-) symbol in between them.
        /// </summary>
        public String JobID
        {
            // Trimmed, so the CSM, CPT and MPU scans in OnValidate compare each row's JobID
            // against the unpadded header value.
            get { return Data[JOBID_CODE].Trim(); }
            set { Data[JOBID_CODE] = value; }
        }

        /// <summary>
        /// A sequence identifier that is historically unique, in that when it is combined with the Job
        /// ID, the combination is always unique even over time.
        /// </summary>
        public String HistoricalSequenceNum
        {
            // Unlike Version, Revision and JobID, this getter does not trim, so any padding stays
            // in the returned value.
            get { return Data[HISTORICALSEQUENCENUM_CODE]; }
            set { Data[HISTORICALSEQUENCENUM_CODE] = value; }
        }

        protected override void OnInitialize()
        {
        }

        /// <summary>
        /// Reports success without changing any field.
        /// </summary>
        public override Boolean TryFixErrors()
        {
            return true;
        }

        /// <summary>
        /// Runs four groups of rules in a fixed order: the old-version check, the CSM-based rules,
        /// the version-specific rate-type rules and the .OCI rule. Every failure is logged as a
        /// Level2 error and validation carries on, so one header can collect several messages.
        /// </summary>
        public override void OnValidate(
            MDImportComplianceLevels complianceLevel,
            Int32 rowNum,
            MDFileStream mdStream,
            MailDatTableImportBase mdTable,
            MailDatVersionIDTypes mdVersion,
            DependentReferences depReferences,
            List<ComplianceValidationDataExt> validationData,
            ValidationHelper vHelper)
        {
            // These lists are filled by the table scans below and only read afterwards. cpts is
            // reused by the final .OCI rule, so its CSM scan has to run first.
            var cpts = new List<String>();
            var cptRateTypes = new List<String>();
            var mpus = new List<String>();
            var mpuRateTypes = new List<String>();

            // erros if HDR-1101 is older than an agreed upon date
            var mdDataInfoVersioning = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "HDR-1101");
            // Without an HDR-1101 validation entry, this check is skipped entirely.
            if (mdDataInfoVersioning != null)
            {
                var errorDate = new DateTime(2012, 6, 23);
                // All three conditions must hold: compliance at Level4 or higher, a version before
                // v11_2d13, and a current clock time past the fixed cutoff. Files at v11_2d13 or
                // newer pass whatever the time.
                if (complianceLevel >= MDImportComplianceLevels.Level4_IDEAPublicationCompliance
                    && mdVersion < MailDatVersionIDTypes.Quatatia_MDFVersion_v11_2d13
                    && DateTime.Now > errorDate)
                {
                    vHelper.ValLogMessage(rowNum, this.Version, MDImportErrorLevels.Level2_Error, MDImportErrorNumbers.Error8_ForeignKeyCheckFailed, "Mail.dat original file submissions with .HDR IDEAlliance Version 11-2 (or older), and submission date on or after June 24, 2012, are not supported (4394)", mdDataInfoVersioning, vHelper);
                }
            }

            // This entry is the metadata for every Presentation Category message below, including
            // the rate-type rules in all version branches.
            var mdDataInfo = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "HDR-1154");

            //Validate .hdr 1154 with .cpt & .mpu 1111
            //Also dependent on version - if version 12(or less), no errors should occur
            if (complianceLevel == MDImportComplianceLevels.Level4_IDEAPublicationCompliance)
            {
                // Field 1154 is read through the row indexer and compared exactly against C, P and
                // N, with no trimming or case folding in this method.
                string p = this["1154"];
                // CSM values are gathered only from v16_1 on. For older versions cpts stays empty,
                // so the rules below that test cpts for "I" or "O" can never fire.
                if (mdVersion >= MailDatVersionIDTypes.Quatatia_MDFVersion_v16_1)
                {
                    // If the stream has no CSM table, cpts stays empty, so both CSM-based rules
                    // below and the final .OCI rule pass.
                    if (mdStream.CSM != null)
                    {
                        for (int i = 0; i < mdStream.CSM.RowsCount; i++)
                        {
                            var row = mdStream.CSM.Read<RowModelCSM>(i);
                            if (row.JobID == this.JobID && !cpts.Contains(row["1181"]))
                            {
                                cpts.Add(row["1181"].ToUpperInvariant());
                            }
                        }
                    }

                    if (p == "C")
                    {
                        if (cpts.Contains("I") || cpts.Contains("O"))
                        {
                            var errorMsg = "The HDR Presentation Category contains an invalid value; the HDR Presentation Category cannot be populated with C - Consolidated Internal Copal when the CSM Included In Other Documentation value is populated with I - Internal Copal or O - Original Container (4432).";
                            vHelper.ValLogMessage(rowNum, p, MDImportErrorLevels.Level2_Error, MDImportErrorNumbers.Error8_ForeignKeyCheckFailed, errorMsg, mdDataInfo, vHelper);
                        }
                    }

                    // This rule needs no CSM data. When the dependent references mark the job as a
                    // co-mailing, any category other than P is logged; for example, N produces
                    // message 4207 carrying the value N.
                    if (depReferences.IsCoMail && p != "P")
                    {
                        var errorMsg = "The .hdr Mail.dat Presentation Category field value provided was " + p +
                                       "; it must contain P= Conventional Presort; when the .seg Class Defining Preparation field is populated with 6 = Std/Bound Printed Matter/Periodicals Co-Mailings. (4207)";

                        vHelper.ValLogMessage(rowNum, p, MDImportErrorLevels.Level2_Error, MDImportErrorNumbers.Error8_ForeignKeyCheckFailed, errorMsg, mdDataInfo, vHelper);
                    }
                }

                // The else-if chain is ordered newest first, so at most one branch runs: v26_1_1
                // and later, then exactly v26_1, then other versions from v21_1, then other
                // versions from v18_1. Below v18_1, no rate-type rule applies.
                if (mdVersion >= MailDatVersionIDTypes.Quatatia_MDFVersion_v26_1_1)
                {
                    if (complianceLevel == MDImportComplianceLevels.Level4_IDEAPublicationCompliance)
                    {
                        // A stream without a CPT table leaves cptRateTypes empty, and the 4613
                        // rule passes.
                        if (mdStream.CPT != null)
                        {
                            for (int i = 0; i < mdStream.CPT.RowsCount; i++)
                            {
                                var row = mdStream.CPT.Read<RowModelCPT>(i);
                                // Only rate types of First-Class rows (class 1 in field 1110)
                                // are collected, and blank ones are skipped.
                                if (row.JobID == this.JobID && row["1110"] == "1" && !String.IsNullOrEmpty(row["1111"]) && !cptRateTypes.Contains(row["1111"]))
                                {
                                    cptRateTypes.Add(row["1111"].ToUpperInvariant());
                                }
                            }
                        }

                        // This rule needs the category to be anything but N before the rate
                        // types of the First-Class CPT rows are even looked at.
                        if (p != "N")
                        {
                            // Membership is a String.Contains test on the comma-separated list.
                            // For example, First-Class rows of this job with rate types e1 and K
                            // are stored as E1 and K; with category P, Any finds E1 and a single
                            // 4613 message is logged, not one per row.
                            if (cptRateTypes.Any(p1 => !String.IsNullOrEmpty(p1) && "E,E1,E2,E4,E7,J,O,K,T,T1,T2,T3,T4,T5,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0".Contains(p1)))
                            {
                                var errorMsg = ".HDR Presentation Category field must be N = Single Piece when .CPT - Class field is 1 = First Class and .CPT - Rate Type field is E, E1, E2, E4, E7, J, O, K, T, T1, T2, T3, T4, T5, D1, D2, D3, D4, D5, D6, D7, D8, D9 or D0 (4613)";
                                vHelper.ValLogMessage(rowNum, p, MDImportErrorLevels.Level2_Error, MDImportErrorNumbers.Error8_ForeignKeyCheckFailed, errorMsg, mdDataInfo, vHelper);
                            }
                        }

                        // A stream without an MPU table leaves both MPU lists empty, and the 4612
                        // rule then passes because mpus lacks 1.
                        if (mdStream.MPU != null)
                        {
                            for (int i = 0; i < mdStream.MPU.RowsCount; i++)
                            {
                                var row = mdStream.MPU.Read<RowModelMPU>(i);
                                // mpus takes field 1111, which the 4612 rule treats as the class,
                                // and mpuRateTypes takes field 1112. Each value is added on its
                                // own, uppercased, with blanks skipped.
                                if (row.JobID == this.JobID && !String.IsNullOrEmpty(row["1111"]) && !mpus.Contains(row["1111"]))
                                {
                                    mpus.Add(row["1111"].ToUpperInvariant());
                                }

                                if (row.JobID == this.JobID && !String.IsNullOrEmpty(row["1112"]) && !mpuRateTypes.Contains(row["1112"]))
                                {
                                    mpuRateTypes.Add(row["1112"].ToUpperInvariant());
                                }
                            }
                        }

                        // Unlike the CPT rule, the MPU rule tests class and rate type across all
                        // MPU rows, not row by row.
                        if (p != "N" && mpus.Contains("1"))
                        {
                            // For example, one MPU row of the job with class 1 and rate type A,
                            // plus another with class 3 and rate type E, give mpus {1, 3} and
                            // mpuRateTypes {A, E}, so category P logs 4612.
                            if (mpuRateTypes.Any(p1 => "E,E1,E2,E4,E7,J,O,K,T,T1,T2,T3,T4,T5,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0".Contains(p1)))
                            {
                                var errorMsg = ".HDR Presentation Category field must be N = Single Piece when .MPU - Class field is 1 = First Class and .MPU - Rate Type field is E, E1, E2, E4, E7, J, O, K, T, T1, T2, T3, T4, T5, D1, D2, D3, D4, D5, D6, D7, D8, D9 or D0 (4612)";
                                vHelper.ValLogMessage(rowNum, p, MDImportErrorLevels.Level2_Error, MDImportErrorNumbers.Error8_ForeignKeyCheckFailed, errorMsg, mdDataInfo, vHelper);
                            }
                        }
                    }
                }
                else if (mdVersion == MailDatVersionIDTypes.Quatatia_MDFVersion_v26_1)
                {
                    // Exactly v26_1 runs the same CPT and MPU scans and rules as the branch above;
                    // only the listed rate types differ, with E5 and E6 added.
                    if (complianceLevel == MDImportComplianceLevels.Level4_IDEAPublicationCompliance)
                    {
                        if (mdStream.CPT != null)
                        {
                            for (int i = 0; i < mdStream.CPT.RowsCount; i++)
                            {
                                var row = mdStream.CPT.Read<RowModelCPT>(i);
                                if (row.JobID == this.JobID && row["1110"] == "1" && !String.IsNullOrEmpty(row["1111"]) && !cptRateTypes.Contains(row["1111"]))
                                {
                                    cptRateTypes.Add(row["1111"].ToUpperInvariant());
                                }
                            }
                        }

                        if (p != "N")
                        {
                            // For example, a First-Class CPT rate type E5 is flagged here but
                            // passes in the v26_1_1 branch, whose list lacks it.
                            if (cptRateTypes.Any(p1 => !String.IsNullOrEmpty(p1) && "E,E1,E2,E4,E5,E6,E7,J,O,K,T,T1,T2,T3,T4,T5,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0".Contains(p1)))
                            {
                                var errorMsg = ".HDR Presentation Category field must be N = Single Piece when .CPT - Class field is 1 = First Class and .CPT - Rate Type field is E, E1, E2, E4, E5, E6, E7, J, O, K, T, T1, T2, T3, T4, T5, D1, D2, D3, D4, D5, D6, D7, D8, D9 or D0 (4613)";
                                vHelper.ValLogMessage(rowNum, p, MDImportErrorLevels.Level2_Error, MDImportErrorNumbers.Error8_ForeignKeyCheckFailed, errorMsg, mdDataInfo, vHelper);
                            }
                        }

                        if (mdStream.MPU != null)
                        {
                            for (int i = 0; i < mdStream.MPU.RowsCount; i++)
                            {
                                var row = mdStream.MPU.Read<RowModelMPU>(i);
                                if (row.JobID == this.JobID && !String.IsNullOrEmpty(row["1111"]) && !mpus.Contains(row["1111"]))
                                {
                                    mpus.Add(row["1111"].ToUpperInvariant());
                                }

                                if (row.JobID == this.JobID && !String.IsNullOrEmpty(row["1112"]) && !mpuRateTypes.Contains(row["1112"]))
                                {
                                    mpuRateTypes.Add(row["1112"].ToUpperInvariant());
                                }
                            }
                        }

                        if (p != "N" && mpus.Contains("1"))
                        {
                            if (mpuRateTypes.Any(p1 => "E,E1,E2,E4,E5,E6,E7,J,O,K,T,T1,T2,T3,T4,T5,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0".Contains(p1)))
                            {
                                var errorMsg = ".HDR Presentation Category field must be N = Single Piece when .MPU - Class field is 1 = First Class and .MPU - Rate Type field is E, E1, E2, E4, E5, E6, E7, J, O, K, T, T1, T2, T3, T4, T5, D1, D2, D3, D4, D5, D6, D7, D8, D9 or D0 (4612)";
                                vHelper.ValLogMessage(rowNum, p, MDImportErrorLevels.Level2_Error, MDImportErrorNumbers.Error8_ForeignKeyCheckFailed, errorMsg, mdDataInfo, vHelper);
                            }
                        }
                    }
                }
                else if (mdVersion >= MailDatVersionIDTypes.Quatatia_MDFVersion_v21_1)
                {
                    // Versions from v21_1 not taken above run only the CPT rule. MPU rows are not
                    // read, so message 4612 is never logged for them. The list has E8 and E9 in
                    // place of E5 and E6.
                    if (complianceLevel == MDImportComplianceLevels.Level4_IDEAPublicationCompliance)
                    {
                        if (mdStream.CPT != null)
                        {
                            for (int i = 0; i < mdStream.CPT.RowsCount; i++)
                            {
                                var row = mdStream.CPT.Read<RowModelCPT>(i);
                                if (row.JobID == this.JobID && row["1110"] == "1" && !String.IsNullOrEmpty(row["1111"]) && !cptRateTypes.Contains(row["1111"]))
                                {
                                    cptRateTypes.Add(row["1111"].ToUpperInvariant());
                                }
                            }
                        }

                        if (p != "N")
                        {
                            if (cptRateTypes.Any(p1 => !String.IsNullOrEmpty(p1) && "E,E1,E2,E4,E7,E8,E9,J,O,K,T,T1,T2,T3,T4,T5,D1,D2,D3,D4,D5,D6,D7,D8,D9,D0".Contains(p1)))
                            {
                                var errorMsg = ".HDR Presentation Category field must be N = Single Piece when .CPT - Class field is 1 = First Class and .CPT - Rate Type field is E, E1, E2, E4, E7, E8, E9, J, O, K, T, T1, T2, T3, T4, T5, D1, D2, D3, D4, D5, D6, D7, D8, D9 or D0 (4613)";
                                vHelper.ValLogMessage(rowNum, p, MDImportErrorLevels.Level2_Error, MDImportErrorNumbers.Error8_ForeignKeyCheckFailed, errorMsg, mdDataInfo, vHelper);
                            }
                        }
                    }
                }
                else if (mdVersion >= MailDatVersionIDTypes.Quatatia_MDFVersion_v18_1)
                {
                    // The remaining versions from v18_1 run both rules with a list that includes
                    // E5 to E9 and no D codes. A First-Class rate type D1 therefore passes here,
                    // while the newer branches flag it.
                    if (complianceLevel == MDImportComplianceLevels.Level4_IDEAPublicationCompliance)
                    {
                        if (mdStream.CPT != null)
                        {
                            for (int i = 0; i < mdStream.CPT.RowsCount; i++)
                            {
                                var row = mdStream.CPT.Read<RowModelCPT>(i);
                                if (row.JobID == this.JobID && row["1110"] == "1" && !String.IsNullOrEmpty(row["1111"]) && !cptRateTypes.Contains(row["1111"]))
                                {
                                    cptRateTypes.Add(row["1111"].ToUpperInvariant());
                                }
                            }
                        }

                        if (p != "N")
                        {
                            if (cptRateTypes.Any(p1 => !String.IsNullOrEmpty(p1) && "E,E1,E2,E4,E5,E6,E7,E8,E9,J,O,K,T,T1,T2,T3,T4,T5".Contains(p1)))
                            {
                                var errorMsg = ".HDR Presentation Category field must be N = Single Piece when .CPT - Class field is 1 = First Class and .CPT - Rate Type field is E, E1, E2, E4, E5, E6, E7, E8, E9, J, O, K, T, T1, T2, T3, T4, or T5 (4613)";
                                vHelper.ValLogMessage(rowNum, p, MDImportErrorLevels.Level2_Error, MDImportErrorNumbers.Error8_ForeignKeyCheckFailed, errorMsg, mdDataInfo, vHelper);
                            }
                        }

                        if (mdStream.MPU != null)
                        {
                            for (int i = 0; i < mdStream.MPU.RowsCount; i++)
                            {
                                var row = mdStream.MPU.Read<RowModelMPU>(i);
                                if (row.JobID == this.JobID && !String.IsNullOrEmpty(row["1111"]) && !mpus.Contains(row["1111"]))
                                {
                                    mpus.Add(row["1111"].ToUpperInvariant());
                                }

                                if (row.JobID == this.JobID && !String.IsNullOrEmpty(row["1112"]) && !mpuRateTypes.Contains(row["1112"]))
                                {
                                    mpuRateTypes.Add(row["1112"].ToUpperInvariant());
                                }
                            }
                        }

                        if (p != "N" && mpus.Contains("1"))
                        {
                            if (mpuRateTypes.Any(p1 => "E,E1,E2,E4,E5,E6,E7,E8,E9,J,O,K,T,T1,T2,T3,T4,T5".Contains(p1)))
                            {
                                var errorMsg = ".HDR Presentation Category field must be N = Single Piece when .MPU - Class field is 1 = First Class and .MPU - Rate Type field is E, E1, E2, E4, E5, E6, E7, E8, E9, J, O, K, T, T1, T2, T3, T4, or T5 (4612)";
                                vHelper.ValLogMessage(rowNum, p, MDImportErrorLevels.Level2_Error, MDImportErrorNumbers.Error8_ForeignKeyCheckFailed, errorMsg, mdDataInfo, vHelper);
                            }
                        }
                    }
                }
            }

            // Validate HDR-1172 Mail.dat Changes for Mail.dat 16.1 with .oci
            if (mdVersion >= MailDatVersionIDTypes.Quatatia_MDFVersion_v16_1)
            {
                var mdDataInfo1172 = validationData.FirstOrDefault(p => p.IDEAllianceFieldCode == "HDR-1172");
                if (complianceLevel >= MDImportComplianceLevels.Level4_IDEAPublicationCompliance)
                {
                    // A missing .OCI table and an empty one are treated alike: both skip the rule.
                    if ((mdStream.OCI?.RowsCount ?? 0) > 0)
                    {
                        // cpts was filled only inside the Level4 block above. At any higher
                        // compliance level it is still empty here, so this rule cannot log.
                        if (cpts.Contains("I") || cpts.Contains("O"))
                        {
                            // The 0x1000 bit is ORed into the entry's ErrorMask, keeping any bits
                            // already set. The message is then logged against field 1172 with
                            // Error5 rather than the foreign-key number used by the other rules.
                            mdDataInfo1172.ErrorMask = mdDataInfo1172.ErrorMask | 0x1000;
                            vHelper.ValLogMessage(rowNum, this["1172"], MDImportErrorLevels.Level2_Error, MDImportErrorNumbers.Error5, "An .OCI file cannot be included in a mailing when the .CSM Included In Other Documentation field is populated with \'O\' (4299).", mdDataInfo1172, vHelper);
                        }
                    }
                }
            }
        }
    }
}
