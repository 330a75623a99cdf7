/*
 * Registers per-field compliance rules for the table named by TableNameFinal, and builds SQL
 * Server batches that rebuild that table between the 0901 and 1101 column layouts.
 * InitComplianceValidationData passes each field's rule code, field type, a pair of version IDs
 * and one (level, requirement, error mask) triple per compliance level to the inherited
 * StoreComplianceValidationDataRecord. The two private builders each return one batch: Select Into
 * copies the rows of TableNameFinal into a new TableNameFinal_Target table, the original is
 * dropped, and the copy is renamed back, so callers see the same table name with the new column
 * set. The builders differ only in the two IM barcode serialization columns, which the
 * 0901-from-1101 batch adds as single spaces and the other leaves out. Both read the inherited
 * TableNameFinal, and neither runs the SQL it builds.
 */
using System;
using System.Text;
using daltebex.CommonX;
using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;

namespace daltebex.DABOX.MailDatCore
{
    public abstract partial class CSM : MailDatTableImportBase
    {
        /// <summary>
        /// Registers one record per field. The tail of each call repeats a (compliance level,
        /// requirement, error mask) triple four times, in the order lvFatal, lvMajor, lvMinor,
        /// lvInfo. This lets one field be Mandatory at lvFatal but Recommended at lvMinor, as
        /// several records below are.
        /// </summary>
        protected override void InitComplianceValidationData()
        {
            // ContainerType is Mandatory at lvFatal and lvMajor with the missing-field and
            // empty-entry bits. At lvMinor and lvInfo it is Recommended, and ErrorRecommendedField
            // is added to those same two bits. EntryPointFacilityType on the next line follows the
            // same pattern.
            StoreComplianceValidationDataRecord("ContainerType", "CSM-1005", MDImportFieldTypes.ftInteger, MailDatVersionIDTypes.vt0901, MailDatVersionIDTypes.vtALL, 0, MDImportComplianceLevels.lvFatal, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorMandatoryField | MDImportErrorMask.ErrorEntryEmptyForMandatoryField, MDImportComplianceLevels.lvMajor, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorMandatoryField | MDImportErrorMask.ErrorEntryEmptyForMandatoryField, MDImportComplianceLevels.lvMinor, MDImportFieldRequires.Recommended, MDImportErrorMask.ErrorMandatoryField | MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorRecommendedField, MDImportComplianceLevels.lvInfo, MDImportFieldRequires.Recommended, MDImportErrorMask.ErrorMandatoryField | MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorRecommendedField);
            StoreComplianceValidationDataRecord("EntryPointFacilityType", "CSM-1106", MDImportFieldTypes.ftInteger, MailDatVersionIDTypes.vt0901, MailDatVersionIDTypes.vtALL, 0, MDImportComplianceLevels.lvFatal, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorMandatoryField | MDImportErrorMask.ErrorEntryEmptyForMandatoryField, MDImportComplianceLevels.lvMajor, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorMandatoryField | MDImportErrorMask.ErrorEntryEmptyForMandatoryField, MDImportComplianceLevels.lvMinor, MDImportFieldRequires.Recommended, MDImportErrorMask.ErrorMandatoryField | MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorRecommendedField, MDImportComplianceLevels.lvInfo, MDImportFieldRequires.Recommended, MDImportErrorMask.ErrorMandatoryField | MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorRecommendedField);
            // PostageGroupingID is the only ftString field registered here. It stays Mandatory at
            // all four levels, and its mask carries only ErrorMandatoryField, without the
            // ErrorEntryEmptyForMandatoryField bit that the integer fields add.
            StoreComplianceValidationDataRecord("PostageGroupingID", "CSM-1136", MDImportFieldTypes.ftString, MailDatVersionIDTypes.vt0901, MailDatVersionIDTypes.vtALL, 0, MDImportComplianceLevels.lvFatal, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorMandatoryField, MDImportComplianceLevels.lvMajor, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorMandatoryField, MDImportComplianceLevels.lvMinor, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorMandatoryField, MDImportComplianceLevels.lvInfo, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorMandatoryField);
            // LabelDestLine2 is registered as ftDateTime. At every level its mask is
            // ErrorInvalidValue alone rather than any mandatory-field bit, even though each triple
            // still says Mandatory.
            StoreComplianceValidationDataRecord("LabelDestLine2", "CSM-1153", MDImportFieldTypes.ftDateTime, MailDatVersionIDTypes.vt0901, MailDatVersionIDTypes.vtALL, 0, MDImportComplianceLevels.lvFatal, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorInvalidValue, MDImportComplianceLevels.lvMajor, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorInvalidValue, MDImportComplianceLevels.lvMinor, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorInvalidValue, MDImportComplianceLevels.lvInfo, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorInvalidValue);
            StoreComplianceValidationDataRecord("LabelContentsLine2", "CSM-1155", MDImportFieldTypes.ftDateTime, MailDatVersionIDTypes.vt0901, MailDatVersionIDTypes.vtALL, 0, MDImportComplianceLevels.lvFatal, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorInvalidValue, MDImportComplianceLevels.lvMajor, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorMandatoryField, MDImportComplianceLevels.lvMinor, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorInvalidValue, MDImportComplianceLevels.lvInfo, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorInvalidValue);
            // Unlike ContainerType, CSAAgreementID stays Mandatory at lvMinor and lvInfo too. Its
            // mask therefore carries the same missing-field and empty-entry bits at all four
            // levels.
            StoreComplianceValidationDataRecord("CSAAgreementID", "CSM-1187", MDImportFieldTypes.ftInteger, MailDatVersionIDTypes.vt0901, MailDatVersionIDTypes.vtALL, 0, MDImportComplianceLevels.lvFatal, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorMandatoryField | MDImportErrorMask.ErrorEntryEmptyForMandatoryField, MDImportComplianceLevels.lvMajor, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorMandatoryField | MDImportErrorMask.ErrorEntryEmptyForMandatoryField, MDImportComplianceLevels.lvMinor, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorMandatoryField | MDImportErrorMask.ErrorEntryEmptyForMandatoryField, MDImportComplianceLevels.lvInfo, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorMandatoryField | MDImportErrorMask.ErrorEntryEmptyForMandatoryField);
            // The seven date records from here to LastUsedMailDirectionPublicationDate share one
            // pattern: Mandatory at lvFatal and lvMajor, and Recommended at lvMinor and lvInfo.
            // Their mask stays ErrorEntryEmptyForMandatoryField plus ErrorValueCannotBeParsed at
            // all four levels, with no ErrorRecommendedField bit, unlike the ContainerType record.
            StoreComplianceValidationDataRecord("PresortLabelingListEffectiveDate", "CSM-1189", MDImportFieldTypes.ftDate, MailDatVersionIDTypes.vt0901, MailDatVersionIDTypes.vtALL, 0, MDImportComplianceLevels.lvFatal, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed, MDImportComplianceLevels.lvMajor, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed, MDImportComplianceLevels.lvMinor, MDImportFieldRequires.Recommended, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed, MDImportComplianceLevels.lvInfo, MDImportFieldRequires.Recommended, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed);
            StoreComplianceValidationDataRecord("LastUsedLabelingListEffectiveDate", "CSM-1190", MDImportFieldTypes.ftDate, MailDatVersionIDTypes.vt0901, MailDatVersionIDTypes.vtALL, 0, MDImportComplianceLevels.lvFatal, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed, MDImportComplianceLevels.lvMajor, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed, MDImportComplianceLevels.lvMinor, MDImportFieldRequires.Recommended, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed, MDImportComplianceLevels.lvInfo, MDImportFieldRequires.Recommended, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed);
            StoreComplianceValidationDataRecord("PresortCityStatePublicationDate", "CSM-1191", MDImportFieldTypes.ftDate, MailDatVersionIDTypes.vt0901, MailDatVersionIDTypes.vtALL, 0, MDImportComplianceLevels.lvFatal, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed, MDImportComplianceLevels.lvMajor, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed, MDImportComplianceLevels.lvMinor, MDImportFieldRequires.Recommended, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed, MDImportComplianceLevels.lvInfo, MDImportFieldRequires.Recommended, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed);
            StoreComplianceValidationDataRecord("LastUsedCityStatePublicationDate", "CSM-1192", MDImportFieldTypes.ftDate, MailDatVersionIDTypes.vt0901, MailDatVersionIDTypes.vtALL, 0, MDImportComplianceLevels.lvFatal, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed, MDImportComplianceLevels.lvMajor, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed, MDImportComplianceLevels.lvMinor, MDImportFieldRequires.Recommended, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed, MDImportComplianceLevels.lvInfo, MDImportFieldRequires.Recommended, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed);
            StoreComplianceValidationDataRecord("PresortZoneChartMatrixPublicationDate", "CSM-1193", MDImportFieldTypes.ftDate, MailDatVersionIDTypes.vt0901, MailDatVersionIDTypes.vtALL, 0, MDImportComplianceLevels.lvFatal, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed, MDImportComplianceLevels.lvMajor, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed, MDImportComplianceLevels.lvMinor, MDImportFieldRequires.Recommended, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed, MDImportComplianceLevels.lvInfo, MDImportFieldRequires.Recommended, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed);
            StoreComplianceValidationDataRecord("LastUsedZoneChartMatrixPublicationDate", "CSM-1194", MDImportFieldTypes.ftDate, MailDatVersionIDTypes.vt0901, MailDatVersionIDTypes.vtALL, 0, MDImportComplianceLevels.lvFatal, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed, MDImportComplianceLevels.lvMajor, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed, MDImportComplianceLevels.lvMinor, MDImportFieldRequires.Recommended, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed, MDImportComplianceLevels.lvInfo, MDImportFieldRequires.Recommended, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed);
            StoreComplianceValidationDataRecord("LastUsedMailDirectionPublicationDate", "CSM-1195", MDImportFieldTypes.ftDate, MailDatVersionIDTypes.vt0901, MailDatVersionIDTypes.vtALL, 0, MDImportComplianceLevels.lvFatal, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed, MDImportComplianceLevels.lvMajor, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed, MDImportComplianceLevels.lvMinor, MDImportFieldRequires.Recommended, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed, MDImportComplianceLevels.lvInfo, MDImportFieldRequires.Recommended, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed);
            // This is the only record whose second version argument is vt1501 rather than vtALL,
            // pairing vt1401 with vt1501. Its lvFatal and lvMajor triples carry ErrorNone, while
            // lvMinor and lvInfo carry the missing-field and empty-entry bits plus
            // ErrorNonFatalOrInformational.
            StoreComplianceValidationDataRecord("eInductionMisshippedContainerPayerCRID", "CSM-1197", MDImportFieldTypes.ftInteger, MailDatVersionIDTypes.vt1401, MailDatVersionIDTypes.vt1501, 0, MDImportComplianceLevels.lvFatal, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorNone, MDImportComplianceLevels.lvMajor, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorNone, MDImportComplianceLevels.lvMinor, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorMandatoryField | MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorNonFatalOrInformational, MDImportComplianceLevels.lvInfo, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorMandatoryField | MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorNonFatalOrInformational);
            // LabelBarcodeChar24Original uses the same per-level masks as the record above, but
            // pairs vt1501 with vtALL.
            StoreComplianceValidationDataRecord("LabelBarcodeChar24Original", "CSM-1198", MDImportFieldTypes.ftInteger, MailDatVersionIDTypes.vt1501, MailDatVersionIDTypes.vtALL, 0, MDImportComplianceLevels.lvFatal, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorNone, MDImportComplianceLevels.lvMajor, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorNone, MDImportComplianceLevels.lvMinor, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorMandatoryField | MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorNonFatalOrInformational, MDImportComplianceLevels.lvInfo, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorMandatoryField | MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorNonFatalOrInformational);
            // The two referenceable-mail date records start at vt1601 and repeat the date pattern
            // used for the publication and effective dates above.
            StoreComplianceValidationDataRecord("ReferenceableMailStartDate", "CSM-1199", MDImportFieldTypes.ftDate, MailDatVersionIDTypes.vt1601, MailDatVersionIDTypes.vtALL, 0, MDImportComplianceLevels.lvFatal, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed, MDImportComplianceLevels.lvMajor, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed, MDImportComplianceLevels.lvMinor, MDImportFieldRequires.Recommended, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed, MDImportComplianceLevels.lvInfo, MDImportFieldRequires.Recommended, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed);
            StoreComplianceValidationDataRecord("ReferenceableMailEndDate", "CSM-1200", MDImportFieldTypes.ftDate, MailDatVersionIDTypes.vt1601, MailDatVersionIDTypes.vtALL, 0, MDImportComplianceLevels.lvFatal, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed, MDImportComplianceLevels.lvMajor, MDImportFieldRequires.Mandatory, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed, MDImportComplianceLevels.lvMinor, MDImportFieldRequires.Recommended, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed, MDImportComplianceLevels.lvInfo, MDImportFieldRequires.Recommended, MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorValueCannotBeParsed);
        }

        /// <summary>
        /// Builds, without running it, a three-statement batch that gives the table its 0901 layout
        /// from 1101 data. Select Into copies every listed column into TableNameFinal_Target, Drop
        /// Table removes the source, and sp_rename gives the copy the original name. The column
        /// list fixes the new table's column order, so adding or moving an Append here changes the
        /// resulting layout.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion0901From1101()
        {
            StringBuilder sql = new StringBuilder(4096); //sizable starting capacity
            // The copy's name is derived from the table name; for example, a TableNameFinal of Foo
            // gives Foo_Target. Select Into creates this table, so it fails if a table with that
            // name already exists.
            string tableNameTarget = TableNameFinal + "_Target";
            // Only string building happens inside this try. The SQL is not executed here, so
            // database errors surface wherever the caller runs the returned batch.
            try
            {
                // Every column is qualified with the alias T, which the From clause below
                // declares. The first entry has no leading comma and each later Append starts with
                // one, so any entry but the first can be moved without breaking the list's
                // punctuation.
                sql.Append("Select T.JobID");
                sql.Append(",T.SegmentID");
                sql.Append(",T.ContainerType");
                sql.Append(",T.ContainerID");
                sql.Append(",T.DisplayContainerID");
                sql.Append(",T.ContainerGroupID");
                sql.Append(",T.ContainerDestZip");
                sql.Append(",T.ContainerLevel");
                sql.Append(",T.EntryPoint");
                sql.Append(",T.EntryPointFacilityType");

                sql.Append(",T.EPDeliveryLocaleKey");
                sql.Append(",T.EPDeliveryZip4");
                sql.Append(",T.ParentContainerID");
                sql.Append(",T.TruckDispatchNumber");
                sql.Append(",T.StopDesignator");
                sql.Append(",T.ReservationNumber");
                sql.Append(",T.ContainerShipDate");
                sql.Append(",T.ContainerShipTime");
                sql.Append(",T.ScheduledPickUpDate");
                sql.Append(",T.ScheduledPickUpTime");

                sql.Append(",T.ContainerPickUpDate");
                sql.Append(",T.ContainerPickUpTime");
                sql.Append(",T.ContainerAcceptDate");
                sql.Append(",T.ScheduledInHomeDate");
                sql.Append(",T.AdditionalInHomeRange");
                sql.Append(",T.ScheduledInductionDate");
                sql.Append(",T.ScheduledInductionTime");
                sql.Append(",T.ActualInductionDate");
                sql.Append(",T.ActualInductionTime");
                sql.Append(",T.InternalDate");

                sql.Append(",T.PostageStatementMailingDate");
                sql.Append(",T.PostageStatementMailingTime");
                sql.Append(",T.NumberOfCopies");
                sql.Append(",T.NumberOfPieces");
                sql.Append(",T.TotalWeight");
                sql.Append(",T.UniqueContainerID");
                sql.Append(",T.ContainerStatus");
                sql.Append(",T.ContainerReadyToPayTransID");
                sql.Append(",T.IncludedInOtherDocument");
                sql.Append(",T.UpgradeableMailpiece");

                sql.Append(",T.TrayPrepType");
                sql.Append(",T.TransShipLadingNo");
                sql.Append(",T.SiblingFlag");
                sql.Append(",T.SiblingRefID");
                sql.Append(",T.PostageGroupingID");
                sql.Append(",T.ContainerGrossWgt");
                sql.Append(",T.ContainerGrossWgtSource");
                sql.Append(",T.ContainerHeight");
                sql.Append(",T.ContainerHeightSource");
                sql.Append(",T.ConfirmBarcode");

                sql.Append(",T.TransportationDUNSNo");
                sql.Append(",T.FASTContentID");
                sql.Append(",T.FASTSchedulerID");
                sql.Append(",T.USPSPickUp");
                sql.Append(",T.CSATripID");
                sql.Append(",T.ScheduledShipDate");
                sql.Append(",T.ScheduledShipTime");
                sql.Append(",T.SpecialConditionOnLimit");
                sql.Append(",T.DMMSectionDefiningPrep");
                sql.Append(",T.AlternateDefiningPrep");

                sql.Append(",T.LabelBarcodeChar24");
                sql.Append(",T.LabelBarcodeChar10");
                sql.Append(",T.LabelDestLine1");
                sql.Append(",T.LabelDestLine2");
                sql.Append(",T.LabelContentsLine1");
                sql.Append(",T.LabelContentsLine2");
                sql.Append(",T.LabelEntryOriginLine");
                sql.Append(",T.LabelUserInfoLine1");
                sql.Append(",T.LabelUserInfoLine2");
                sql.Append(",T.LabelCINCode");

                sql.Append(",T.LabelType");
                sql.Append(",T.ContainsOverFlowIndicator");
                // Space(1) yields a one-character string holding a single space. Select Into
                // creates this column from that expression, so every copied row holds one space
                // here, and the alias gives the column its 0901 name.
                sql.Append(",Space(1) as IMBarcodeUpperSerialization"); //not obtainable from 1.1
                sql.Append(",Space(1) as IMBarcodeLowerSerialization"); //not obtainable from 1.1
                sql.Append(",T.UserOptionField");
                sql.Append(",T.RecordStatus");
                sql.Append(",T.Reserved");
                sql.Append(",T.ClosingCharacter");
                // The row ID column is named after the table; for example, Foo gives T.FooID. The
                // same concatenation drives the Order By below, so both must change together if
                // the naming changes.
                sql.Append(",T." + TableNameFinal + "ID");
                sql.Append(",T.EntryFacilityWasChanged");

                sql.Append(",T.EPDeliveryLocaleKeyOrig");
                sql.Append(",T.EPDeliveryZip4Orig");
                sql.Append(",T.FacilityNameOrig");
                sql.Append(",T.FacilityNameNew");
                sql.Append(",T.MotherPalletContentsLine");

                // Placing Into after the column list and before From makes Select Into create
                // TableNameFinal_Target with exactly the columns selected above.
                sql.Append(Environment.NewLine + "Into " + tableNameTarget);
                sql.Append(Environment.NewLine + "From " + TableNameFinal + " T");

                // Rows are selected in ascending order of the table's ID column.
                sql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // The drop must follow the copy and come before the rename, because sp_rename
                // cannot give the target a name an existing table still holds. Each statement
                // starts on a new line with a semicolon, which separates it from the statement
                // before.
                sql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                // sp_rename takes the current name and then the new one. After the batch, the
                // rebuilt table is known as TableNameFinal again.
                sql.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                // The caught exception goes to Log.BuildLogMsg together with this method's
                // qualified name. The new Exception carries the resulting text as its message, so
                // a failure while building the string reaches the caller with that context.
                throw new Exception(Log.BuildLogMsg("Error", "Exception occurred.", "CSM.GetSqlCopyDataToMailDatVersion0901From1101", ex));
            }
            // This line is reached only when every Append succeeded, and it returns the whole
            // batch as one string.
            return sql.ToString();
        }

        /// <summary>
        /// Builds the reverse batch, the 1101 layout from 0901 data, with the same copy, drop and
        /// rename steps. It selects the same columns as the builder above except the two IM barcode
        /// serialization columns, so the renamed copy holds none of them even if the source table
        /// does.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1101From0901()
        {
            StringBuilder sql = new StringBuilder(4096); //sizable starting capacity
            string tableNameTarget = TableNameFinal + "_Target";
            try
            {
                sql.Append("Select T.JobID");
                sql.Append(",T.SegmentID");
                sql.Append(",T.ContainerType");
                sql.Append(",T.ContainerID");
                sql.Append(",T.DisplayContainerID");
                sql.Append(",T.ContainerGroupID");
                sql.Append(",T.ContainerDestZip");
                sql.Append(",T.ContainerLevel");
                sql.Append(",T.EntryPoint");
                sql.Append(",T.EntryPointFacilityType");

                sql.Append(",T.EPDeliveryLocaleKey");
                sql.Append(",T.EPDeliveryZip4");
                sql.Append(",T.ParentContainerID");
                sql.Append(",T.TruckDispatchNumber");
                sql.Append(",T.StopDesignator");
                sql.Append(",T.ReservationNumber");
                sql.Append(",T.ContainerShipDate");
                sql.Append(",T.ContainerShipTime");
                sql.Append(",T.ScheduledPickUpDate");
                sql.Append(",T.ScheduledPickUpTime");

                sql.Append(",T.ContainerPickUpDate");
                sql.Append(",T.ContainerPickUpTime");
                sql.Append(",T.ContainerAcceptDate");
                sql.Append(",T.ScheduledInHomeDate");
                sql.Append(",T.AdditionalInHomeRange");
                sql.Append(",T.ScheduledInductionDate");
                sql.Append(",T.ScheduledInductionTime");
                sql.Append(",T.ActualInductionDate");
                sql.Append(",T.ActualInductionTime");
                sql.Append(",T.InternalDate");

                sql.Append(",T.PostageStatementMailingDate");
                sql.Append(",T.PostageStatementMailingTime");
                sql.Append(",T.NumberOfCopies");
                sql.Append(",T.NumberOfPieces");
                sql.Append(",T.TotalWeight");
                sql.Append(",T.UniqueContainerID");
                sql.Append(",T.ContainerStatus");
                sql.Append(",T.ContainerReadyToPayTransID");
                sql.Append(",T.IncludedInOtherDocument");
                sql.Append(",T.UpgradeableMailpiece");

                sql.Append(",T.TrayPrepType");
                sql.Append(",T.TransShipLadingNo");
                sql.Append(",T.SiblingFlag");
                sql.Append(",T.SiblingRefID");
                sql.Append(",T.PostageGroupingID");
                sql.Append(",T.ContainerGrossWgt");
                sql.Append(",T.ContainerGrossWgtSource");
                sql.Append(",T.ContainerHeight");
                sql.Append(",T.ContainerHeightSource");
                sql.Append(",T.ConfirmBarcode");

                sql.Append(",T.TransportationDUNSNo");
                sql.Append(",T.FASTContentID");
                sql.Append(",T.FASTSchedulerID");
                sql.Append(",T.USPSPickUp");
                sql.Append(",T.CSATripID");
                sql.Append(",T.ScheduledShipDate");
                sql.Append(",T.ScheduledShipTime");
                sql.Append(",T.SpecialConditionOnLimit");
                sql.Append(",T.DMMSectionDefiningPrep");
                sql.Append(",T.AlternateDefiningPrep");

                sql.Append(",T.LabelBarcodeChar24");
                sql.Append(",T.LabelBarcodeChar10");
                sql.Append(",T.LabelDestLine1");
                sql.Append(",T.LabelDestLine2");
                sql.Append(",T.LabelContentsLine1");
                sql.Append(",T.LabelContentsLine2");
                sql.Append(",T.LabelEntryOriginLine");
                sql.Append(",T.LabelUserInfoLine1");
                sql.Append(",T.LabelUserInfoLine2");
                sql.Append(",T.LabelCINCode");

                sql.Append(",T.LabelType");
                // Here ContainsOverFlowIndicator is followed directly by UserOptionField. The two
                // serialization columns that the other builder inserts at this point are not
                // selected, so the rebuilt table does not have them.
                sql.Append(",T.ContainsOverFlowIndicator");
                sql.Append(",T.UserOptionField");
                sql.Append(",T.RecordStatus");
                sql.Append(",T.Reserved");
                sql.Append(",T.ClosingCharacter");
                // This is the same table-named ID column as in the other builder. It is copied as
                // an ordinary selected value, and the Order By below sorts on it.
                sql.Append(",T." + TableNameFinal + "ID");
                sql.Append(",T.EntryFacilityWasChanged");

                sql.Append(",T.EPDeliveryLocaleKeyOrig");
                sql.Append(",T.EPDeliveryZip4Orig");
                sql.Append(",T.FacilityNameOrig");
                sql.Append(",T.FacilityNameNew");
                sql.Append(",T.MotherPalletContentsLine");

                // Select Into creates the target from the selected columns, so the new columns
                // take the types of the source columns they copy.
                sql.Append(Environment.NewLine + "Into " + tableNameTarget);
                sql.Append(Environment.NewLine + "From " + TableNameFinal + " T");

                sql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // As in the other builder, the original is dropped only after Select Into has
                // filled the target, and the rename needs that name to be free.
                sql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sql.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                // The error is wrapped with this method's own name, so a failure here can be told
                // apart from one in the 0901 builder.
                throw new Exception(Log.BuildLogMsg("Error", "Exception occurred.", "CSM.GetSqlCopyDataToMailDatVersion1101From0901", ex));
            }
            return sql.ToString();
        }
    }
}
