/*
 * Routes a field's criteria setup to the routine for the set's Mail.dat version.
 * PrepareValidationCriteria compares mdVersion with each version it knows, newest first, and calls
 * just the routine that matches, passing on the same compliance level, value, field code, row,
 * dependent references, stream, compliance entry (valData), table and logger. mdVersion itself is
 * not passed on, so a routine has no way to tell which of the versions it serves is in use. A
 * value that no test matches goes to PrepareValidationCriteriaCommon, whose body is empty, so
 * valData leaves that call as it came in.
 */
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using MailDatFlatFile.Model.FileModels;
using MailDatFlatFile.Model.ForeignKeys;

namespace MailDatFlatFile.Helpers
{
    public static partial class ValidationCriteriaHelper
    {
        /// <summary>
        /// Sets the field's criteria by the rules of the set's Mail.dat version; each version's
        /// rules hand the fields they don't change on to the version before.
        /// </summary>
        public static void PrepareValidationCriteria(MDImportComplianceLevels complianceLevel, string val, string fieldCode, RowModelBase row,
            DependentReferences depReferences, MDFileStream mdStream, ComplianceValidationDataExt valData, MailDatTableImportBase mdTable,
            MailDatVersionIDTypes mdVersion, MDMessageLogger msgLogger)
        {
            // Only this first test uses >= on the enum, so _2023_1 and every value ordered above
            // it take the 2023-1 rules; each later test is an exact match. A newer version ordered
            // above _2023_1 therefore needs no branch of its own to be handled, while any value
            // matched by none of the tests reaches the final else and the Common routine.
            if (mdVersion >= MailDatVersionIDTypes._2023_1)
                PrepareValidationCriteriaV2301(complianceLevel, val, fieldCode, row, depReferences, mdStream, valData, mdTable, msgLogger);
            else if (mdVersion == MailDatVersionIDTypes._2022_1)
                PrepareValidationCriteriaV2201(complianceLevel, val, fieldCode, row, depReferences, mdStream, valData, mdTable, msgLogger);
            else if (mdVersion == MailDatVersionIDTypes._2021_1)
                PrepareValidationCriteriaV2101(complianceLevel, val, fieldCode, row, depReferences, mdStream, valData, mdTable, msgLogger);
            else if (mdVersion == MailDatVersionIDTypes._2019_1)
                PrepareValidationCriteriaV1901(complianceLevel, val, fieldCode, row, depReferences, mdStream, valData, mdTable, msgLogger);
            else if (mdVersion == MailDatVersionIDTypes._2018_1)
                PrepareValidationCriteriaV1801(complianceLevel, val, fieldCode, row, depReferences, mdStream, valData, mdTable, msgLogger);
            else if (mdVersion == MailDatVersionIDTypes._2017_2)
                PrepareValidationCriteriaV1702(complianceLevel, val, fieldCode, row, depReferences, mdStream, valData, mdTable, msgLogger);
            else if (mdVersion == MailDatVersionIDTypes._2017_1)
                PrepareValidationCriteriaV1701(complianceLevel, val, fieldCode, row, depReferences, mdStream, valData, mdTable, msgLogger);
            else if (mdVersion == MailDatVersionIDTypes._2015_1)
                PrepareValidationCriteriaV1501(complianceLevel, val, fieldCode, row, depReferences, mdStream, valData, mdTable, msgLogger);
            else if (mdVersion == MailDatVersionIDTypes._2014_2)
                PrepareValidationCriteriaV1402(complianceLevel, val, fieldCode, row, depReferences, mdStream, valData, mdTable, msgLogger);
            else if (mdVersion == MailDatVersionIDTypes._2014_1)
                PrepareValidationCriteriaV1401(complianceLevel, val, fieldCode, row, depReferences, mdStream, valData, mdTable, msgLogger);
            else if (mdVersion == MailDatVersionIDTypes._2013_1)
                PrepareValidationCriteriaV1301(complianceLevel, val, fieldCode, row, depReferences, mdStream, valData, mdTable, msgLogger);
            else if (mdVersion == MailDatVersionIDTypes._2012_2)
                PrepareValidationCriteriaV1202(complianceLevel, val, fieldCode, row, depReferences, mdStream, valData, mdTable, msgLogger);
            else if (mdVersion == MailDatVersionIDTypes._2012_1)
                PrepareValidationCriteriaV1201(complianceLevel, val, fieldCode, row, depReferences, mdStream, valData, mdTable, msgLogger);
            else if (mdVersion == MailDatVersionIDTypes._2011_2)
                PrepareValidationCriteriaV1102(complianceLevel, val, fieldCode, row, depReferences, mdStream, valData, mdTable, msgLogger);
            else
                PrepareValidationCriteriaCommon(complianceLevel, val, fieldCode, row, depReferences, mdStream, valData, mdTable, msgLogger);
        }

        /// <summary>
        /// The rules of the oldest versions: a field no version changes keeps the criteria read
        /// from the compliance tables.
        /// </summary>
        private static void PrepareValidationCriteriaCommon(MDImportComplianceLevels complianceLevel, string val, string fieldCode, RowModelBase row,
            DependentReferences depReferences, MDFileStream mdStream, ComplianceValidationDataExt valData, MailDatTableImportBase mdTable, MDMessageLogger msgLogger)
        {
        }
    }
}
