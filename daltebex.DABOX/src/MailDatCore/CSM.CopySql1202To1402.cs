/*
 * Builds T-SQL batches that rebuild the CSM table in place, so that its column layout changes from
 * one layout to another. Each of the five methods returns a single string with three statements in
 * a fixed order. First, a SELECT ... INTO copies the rows of TableNameFinal into a new work table
 * named TableNameFinal plus "_Target", using that method's column list. Second, the old table is
 * dropped. Third, sp_rename gives the work table the old name. The methods only differ in which
 * columns they read from the source, which they fill with blanks, and which they leave out. They
 * only build text; none of them opens a connection or runs the batch.
 */
using System;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Data;
using NLog;
using System.Data.SqlClient;
using System.Text;

namespace daltebex.DABOX.MailDatCore
{
    public abstract partial class CSM : MailDatTableImportBase
    {
        #region Copy Data to the new table

        /// <summary>
        /// Built the command that wil copy the data from the 12.0.2 build table to
        /// the 13.0.1 built table.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1301From1202()
        {
            // Builds a select list of 95 entries. 94 of them are read from the source table, and
            // one is created as blanks. The result is returned as one batch string. The capacity
            // of 4096 is only a starting size: StringBuilder grows past it if the column names and
            // the table name add up to more text.
            StringBuilder qryBuilder = new StringBuilder(4096);

            // The work table's name comes from the live table's name. For example, a
            // TableNameFinal of Abc gives Abc_Target. SELECT INTO creates this table, so no table
            // of that name may already exist when the batch runs, or the copy step fails.
            string targetMailDatTable = (TableNameFinal + "_Target");

            // The try block covers only the string building. Any exception raised while appending
            // is caught below and rethrown with a message that names this method.
            try
            {
                // The order of the select list is the column order of the new table, because
                // SELECT INTO creates columns in the order they are selected. Every entry is
                // prefixed with the alias T, which the From clause binds to the live table.
                qryBuilder.Append("Select T.JobID");
                qryBuilder.Append(",T.SegmentID");
                qryBuilder.Append(",T.ContainerType");
                qryBuilder.Append(",T.ContainerID");
                qryBuilder.Append(",T.DisplayContainerID");
                qryBuilder.Append(",T.ContainerGroupID");
                qryBuilder.Append(",T.ContainerDestZip");
                qryBuilder.Append(",T.ContainerLevel");
                qryBuilder.Append(",T.EntryPoint");
                qryBuilder.Append(",T.EntryPointFacilityType");
                qryBuilder.Append(",T.EPDeliveryLocaleKey");
                qryBuilder.Append(",T.EPDeliveryZip4");
                qryBuilder.Append(",T.ParentContainerID");
                qryBuilder.Append(",T.TruckDispatchNumber");
                qryBuilder.Append(",T.StopDesignator");
                qryBuilder.Append(",T.ReservationNumber");
                qryBuilder.Append(",T.ContainerShipDate");
                qryBuilder.Append(",T.ContainerShipTime");
                qryBuilder.Append(",T.ScheduledPickUpDate");
                qryBuilder.Append(",T.ScheduledPickUpTime");
                qryBuilder.Append(",T.ContainerPickUpDate");
                qryBuilder.Append(",T.ContainerPickUpTime");
                qryBuilder.Append(",T.ContainerAcceptDate");
                qryBuilder.Append(",T.ScheduledInHomeDate");
                qryBuilder.Append(",T.AdditionalInHomeRange");
                qryBuilder.Append(",T.ScheduledInductionDate");
                qryBuilder.Append(",T.ScheduledInductionTime");
                qryBuilder.Append(",T.ActualInductionDate");
                qryBuilder.Append(",T.ActualInductionTime");
                qryBuilder.Append(",T.InternalDate");
                qryBuilder.Append(",T.PostageStatementMailingDate");
                qryBuilder.Append(",T.PostageStatementMailingTime");
                qryBuilder.Append(",T.NumberOfCopies");
                qryBuilder.Append(",T.NumberOfPieces");
                qryBuilder.Append(",T.TotalWeight");
                qryBuilder.Append(",T.UniqueContainerID");
                qryBuilder.Append(",T.ContainerStatus");
                qryBuilder.Append(",T.ReadyForSASP");
                qryBuilder.Append(",T.ContainerReadyToPayTransID");
                qryBuilder.Append(",T.IncludedInOtherDocument");
                qryBuilder.Append(",T.UpgradeableMailpiece");
                qryBuilder.Append(",T.TrayPrepType");
                qryBuilder.Append(",T.TransShipLadingNo");
                qryBuilder.Append(",T.SiblingFlag");
                qryBuilder.Append(",T.SiblingRefID");
                qryBuilder.Append(",T.PostageGroupingID");
                qryBuilder.Append(",T.ContainerGrossWgt");
                qryBuilder.Append(",T.ContainerGrossWgtSource");
                qryBuilder.Append(",T.ContainerHeight");
                qryBuilder.Append(",T.ContainerHeightSource");
                qryBuilder.Append(",T.ConfirmBarcode");
                qryBuilder.Append(",T.TransportationDUNSNo");
                qryBuilder.Append(",T.FASTContentID");
                qryBuilder.Append(",T.FASTSchedulerID");
                qryBuilder.Append(",T.USPSPickUp");
                qryBuilder.Append(",T.CSATripID");
                qryBuilder.Append(",T.ScheduledShipDate");
                qryBuilder.Append(",T.ScheduledShipTime");
                qryBuilder.Append(",T.SpecialConditionOnLimit");
                qryBuilder.Append(",T.DMMSectionDefiningPrep");
                qryBuilder.Append(",T.AlternateDefiningPrep");
                qryBuilder.Append(",T.LabelBarcodeChar24");
                qryBuilder.Append(",T.LabelBarcodeChar10");
                qryBuilder.Append(",T.LabelDestLine1");
                qryBuilder.Append(",T.LabelDestLine2");
                qryBuilder.Append(",T.LabelContentsLine1");
                qryBuilder.Append(",T.LabelContentsLine2");
                qryBuilder.Append(",T.LabelEntryOriginLine");
                qryBuilder.Append(",T.LabelUserInfoLine1");
                qryBuilder.Append(",T.LabelUserInfoLine2");
                qryBuilder.Append(",T.LabelCINCode");
                qryBuilder.Append(",T.LabelType");
                qryBuilder.Append(",T.ContainsOverFlowIndicator");
                qryBuilder.Append(",T.UserOptionField");
                qryBuilder.Append(",T.eInductionIndicator");
                qryBuilder.Append(",T.CSAAgreementID");
                qryBuilder.Append(",T.PresortLabelingListEffectiveDate");
                qryBuilder.Append(",T.LastUsedLabelingListEffectiveDate");
                qryBuilder.Append(",T.PresortCityStatePublicationDate");
                qryBuilder.Append(",T.LastUsedCityStatePublicationDate");
                qryBuilder.Append(",T.PresortZoneChartMatrixPublicationDate");
                qryBuilder.Append(",T.LastUsedZoneChartMatrixPublicationDate");
                qryBuilder.Append(",T.LastUsedMailDirectionPublicationDate");
                // This column is new in the target layout and has no source. Space(6) fills it with
                // six blanks in every copied row, which gives the new column its width of 6
                // characters. Its position in the list sets its position in the new table, so it
                // must stay between LastUsedMailDirectionPublicationDate and AcceptMisshipped.
                qryBuilder.Append(",Space(6) as SupplementalPhysicalContainerID");
                qryBuilder.Append(",T.AcceptMisshipped");
                qryBuilder.Append(",T.RecordStatus");
                qryBuilder.Append(",T.Reserved");
                qryBuilder.Append(",T.ClosingCharacter");
                // The key column's name is built from the table name plus "ID". For example, a
                // table named Abc gives T.AbcID. The same expression is used again in the Order By
                // clause, so both places must change together if the key naming changes.
                qryBuilder.Append(",T." + TableNameFinal + "ID");
                qryBuilder.Append(",T.EntryFacilityWasChanged");
                qryBuilder.Append(",T.EPDeliveryLocaleKeyOrig");
                qryBuilder.Append(",T.EPDeliveryZip4Orig");
                qryBuilder.Append(",T.FacilityNameOrig");
                qryBuilder.Append(",T.FacilityNameNew");
                qryBuilder.Append(",T.MotherPalletContentsLine");
                // SELECT INTO creates the work table from the column list above and fills it in
                // the same statement. Column names come from the source names, or from the "as"
                // aliases for blank columns.
                qryBuilder.Append(Environment.NewLine + "Into " + targetMailDatTable);
                // The alias T given here is the one every select entry refers to. Renaming it
                // would break all of the entries above.
                qryBuilder.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                // Reads the rows sorted by the key column built from the table name. With a table
                // named Abc, the rows are taken in AbcID order.
                qryBuilder.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // drop the old table (TableNameFinal) and
                // rename the new created table (targetMailDatTable) to come in its place.
                qryBuilder.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                // Runs only after the drop in the batch. While the old table still exists, the
                // name TableNameFinal is taken and the rename could not reuse it. Dropping before
                // the copy would lose the rows, so the order is copy, then drop, then rename.
                qryBuilder.Append(Environment.NewLine + ";Exec sp_rename '" + targetMailDatTable + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                // Wraps the failure in a new Exception. Its message is built by Log.BuildLogMsg
                // from an "Error" level, a fixed text, this method's name and the caught
                // exception. This lets a caller tell which of the five builders failed.
                throw new Exception(daltebex.Helpers.Misc.Log.BuildLogMsg("Error", "Exception occurred.", "CSM.GetSqlCopyDataToMailDatVersion1301From1202", ex));
            }
            // Returns the whole batch as one string: the select list, then Into, From and Order By
            // on separate lines, then the drop and the rename, each starting with a semicolon on
            // its own line.
            return qryBuilder.ToString();
        }
        /// <summary>
        /// Builds the batch that keeps exactly the 95 columns of the layout produced by the method
        /// above. Unlike that method, it reads SupplementalPhysicalContainerID from the source
        /// instead of creating it. Compared with the 96-column layout built further down, this list
        /// leaves out eInductionMisshippedContainerPayerCRID. Any such column in the source is not
        /// copied, and its values are gone once the old table is dropped.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1301From1401()
        {
            // Same starting capacity and same growth rule as in the other builders.
            StringBuilder qryBuilder = new StringBuilder(4096);

            // Uses the same work-table naming as every other builder here. So the same rule
            // applies: no table with the _Target name may exist when the batch runs.
            string targetMailDatTable = (TableNameFinal + "_Target");

            // Only the appends are guarded. The catch below adds this method's name to the
            // rethrown message.
            try
            {
                // The 95 entries here match the method above one for one, in the same order. The
                // only change is that SupplementalPhysicalContainerID is read from the source. So
                // the new table has the same column order as the one that method produces.
                qryBuilder.Append("Select T.JobID");
                qryBuilder.Append(",T.SegmentID");
                qryBuilder.Append(",T.ContainerType");
                qryBuilder.Append(",T.ContainerID");
                qryBuilder.Append(",T.DisplayContainerID");
                qryBuilder.Append(",T.ContainerGroupID");
                qryBuilder.Append(",T.ContainerDestZip");
                qryBuilder.Append(",T.ContainerLevel");
                qryBuilder.Append(",T.EntryPoint");
                qryBuilder.Append(",T.EntryPointFacilityType");
                qryBuilder.Append(",T.EPDeliveryLocaleKey");
                qryBuilder.Append(",T.EPDeliveryZip4");
                qryBuilder.Append(",T.ParentContainerID");
                qryBuilder.Append(",T.TruckDispatchNumber");
                qryBuilder.Append(",T.StopDesignator");
                qryBuilder.Append(",T.ReservationNumber");
                qryBuilder.Append(",T.ContainerShipDate");
                qryBuilder.Append(",T.ContainerShipTime");
                qryBuilder.Append(",T.ScheduledPickUpDate");
                qryBuilder.Append(",T.ScheduledPickUpTime");
                qryBuilder.Append(",T.ContainerPickUpDate");
                qryBuilder.Append(",T.ContainerPickUpTime");
                qryBuilder.Append(",T.ContainerAcceptDate");
                qryBuilder.Append(",T.ScheduledInHomeDate");
                qryBuilder.Append(",T.AdditionalInHomeRange");
                qryBuilder.Append(",T.ScheduledInductionDate");
                qryBuilder.Append(",T.ScheduledInductionTime");
                qryBuilder.Append(",T.ActualInductionDate");
                qryBuilder.Append(",T.ActualInductionTime");
                qryBuilder.Append(",T.InternalDate");
                qryBuilder.Append(",T.PostageStatementMailingDate");
                qryBuilder.Append(",T.PostageStatementMailingTime");
                qryBuilder.Append(",T.NumberOfCopies");
                qryBuilder.Append(",T.NumberOfPieces");
                qryBuilder.Append(",T.TotalWeight");
                qryBuilder.Append(",T.UniqueContainerID");
                qryBuilder.Append(",T.ContainerStatus");
                qryBuilder.Append(",T.ReadyForSASP");
                qryBuilder.Append(",T.ContainerReadyToPayTransID");
                qryBuilder.Append(",T.IncludedInOtherDocument");
                qryBuilder.Append(",T.UpgradeableMailpiece");
                qryBuilder.Append(",T.TrayPrepType");
                qryBuilder.Append(",T.TransShipLadingNo");
                qryBuilder.Append(",T.SiblingFlag");
                qryBuilder.Append(",T.SiblingRefID");
                qryBuilder.Append(",T.PostageGroupingID");
                qryBuilder.Append(",T.ContainerGrossWgt");
                qryBuilder.Append(",T.ContainerGrossWgtSource");
                qryBuilder.Append(",T.ContainerHeight");
                qryBuilder.Append(",T.ContainerHeightSource");
                qryBuilder.Append(",T.ConfirmBarcode");
                qryBuilder.Append(",T.TransportationDUNSNo");
                qryBuilder.Append(",T.FASTContentID");
                qryBuilder.Append(",T.FASTSchedulerID");
                qryBuilder.Append(",T.USPSPickUp");
                qryBuilder.Append(",T.CSATripID");
                qryBuilder.Append(",T.ScheduledShipDate");
                qryBuilder.Append(",T.ScheduledShipTime");
                qryBuilder.Append(",T.SpecialConditionOnLimit");
                qryBuilder.Append(",T.DMMSectionDefiningPrep");
                qryBuilder.Append(",T.AlternateDefiningPrep");
                qryBuilder.Append(",T.LabelBarcodeChar24");
                qryBuilder.Append(",T.LabelBarcodeChar10");
                qryBuilder.Append(",T.LabelDestLine1");
                qryBuilder.Append(",T.LabelDestLine2");
                qryBuilder.Append(",T.LabelContentsLine1");
                qryBuilder.Append(",T.LabelContentsLine2");
                qryBuilder.Append(",T.LabelEntryOriginLine");
                qryBuilder.Append(",T.LabelUserInfoLine1");
                qryBuilder.Append(",T.LabelUserInfoLine2");
                qryBuilder.Append(",T.LabelCINCode");
                qryBuilder.Append(",T.LabelType");
                qryBuilder.Append(",T.ContainsOverFlowIndicator");
                qryBuilder.Append(",T.UserOptionField");
                qryBuilder.Append(",T.eInductionIndicator");
                qryBuilder.Append(",T.CSAAgreementID");
                qryBuilder.Append(",T.PresortLabelingListEffectiveDate");
                qryBuilder.Append(",T.LastUsedLabelingListEffectiveDate");
                qryBuilder.Append(",T.PresortCityStatePublicationDate");
                qryBuilder.Append(",T.LastUsedCityStatePublicationDate");
                qryBuilder.Append(",T.PresortZoneChartMatrixPublicationDate");
                qryBuilder.Append(",T.LastUsedZoneChartMatrixPublicationDate");
                qryBuilder.Append(",T.LastUsedMailDirectionPublicationDate");
                // Read from the source table rather than filled with blanks. The table being
                // rebuilt must already have a column of this name, or the SELECT INTO fails before
                // anything is dropped.
                qryBuilder.Append(",T.SupplementalPhysicalContainerID");
                // No eInductionMisshippedContainerPayerCRID entry follows AcceptMisshipped here.
                // This absence is what removes that column from the rebuilt table.
                qryBuilder.Append(",T.AcceptMisshipped");
                qryBuilder.Append(",T.RecordStatus");
                qryBuilder.Append(",T.Reserved");
                qryBuilder.Append(",T.ClosingCharacter");
                // The key column is again named from the table name plus "ID", and it keeps its
                // place right after ClosingCharacter.
                qryBuilder.Append(",T." + TableNameFinal + "ID");
                qryBuilder.Append(",T.EntryFacilityWasChanged");
                qryBuilder.Append(",T.EPDeliveryLocaleKeyOrig");
                qryBuilder.Append(",T.EPDeliveryZip4Orig");
                qryBuilder.Append(",T.FacilityNameOrig");
                qryBuilder.Append(",T.FacilityNameNew");
                qryBuilder.Append(",T.MotherPalletContentsLine");
                qryBuilder.Append(Environment.NewLine + "Into " + targetMailDatTable);
                qryBuilder.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                // The same ordering by key column as in the other builders.
                qryBuilder.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // drop the old table (TableNameFinal) and
                // rename the new created table (targetMailDatTable) to come in its place.
                qryBuilder.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                // The rename must stay after the drop, because the name TableNameFinal is in use
                // until the old table is gone.
                qryBuilder.Append(Environment.NewLine + ";Exec sp_rename '" + targetMailDatTable + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                // Tags the rethrown message with this method's name, so a failure can be traced to
                // the correct builder.
                throw new Exception(daltebex.Helpers.Misc.Log.BuildLogMsg("Error", "Exception occurred.", "CSM.GetSqlCopyDataToMailDatVersion1301From1401", ex));
            }
            return qryBuilder.ToString();
        }
        /// <summary>
        /// Builds the batch that grows the 95-column layout to 96 columns. All 95 existing columns
        /// are copied from the source in order, and one new column is added right after
        /// AcceptMisshipped. The source therefore has to have every one of those 95 columns,
        /// including SupplementalPhysicalContainerID.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1401From1301()
        {
            // Same starting capacity as the other builders; the text may grow past it.
            StringBuilder qryBuilder = new StringBuilder(4096);

            // Same _Target naming, so the same precondition holds: that name must be free before
            // the batch runs.
            string targetMailDatTable = (TableNameFinal + "_Target");

            try
            {
                // The list keeps the same order as the 95-column layout up to AcceptMisshipped,
                // which is where the new column is placed.
                qryBuilder.Append("Select T.JobID");
                qryBuilder.Append(",T.SegmentID");
                qryBuilder.Append(",T.ContainerType");
                qryBuilder.Append(",T.ContainerID");
                qryBuilder.Append(",T.DisplayContainerID");
                qryBuilder.Append(",T.ContainerGroupID");
                qryBuilder.Append(",T.ContainerDestZip");
                qryBuilder.Append(",T.ContainerLevel");
                qryBuilder.Append(",T.EntryPoint");
                qryBuilder.Append(",T.EntryPointFacilityType");
                qryBuilder.Append(",T.EPDeliveryLocaleKey");
                qryBuilder.Append(",T.EPDeliveryZip4");
                qryBuilder.Append(",T.ParentContainerID");
                qryBuilder.Append(",T.TruckDispatchNumber");
                qryBuilder.Append(",T.StopDesignator");
                qryBuilder.Append(",T.ReservationNumber");
                qryBuilder.Append(",T.ContainerShipDate");
                qryBuilder.Append(",T.ContainerShipTime");
                qryBuilder.Append(",T.ScheduledPickUpDate");
                qryBuilder.Append(",T.ScheduledPickUpTime");
                qryBuilder.Append(",T.ContainerPickUpDate");
                qryBuilder.Append(",T.ContainerPickUpTime");
                qryBuilder.Append(",T.ContainerAcceptDate");
                qryBuilder.Append(",T.ScheduledInHomeDate");
                qryBuilder.Append(",T.AdditionalInHomeRange");
                qryBuilder.Append(",T.ScheduledInductionDate");
                qryBuilder.Append(",T.ScheduledInductionTime");
                qryBuilder.Append(",T.ActualInductionDate");
                qryBuilder.Append(",T.ActualInductionTime");
                qryBuilder.Append(",T.InternalDate");
                qryBuilder.Append(",T.PostageStatementMailingDate");
                qryBuilder.Append(",T.PostageStatementMailingTime");
                qryBuilder.Append(",T.NumberOfCopies");
                qryBuilder.Append(",T.NumberOfPieces");
                qryBuilder.Append(",T.TotalWeight");
                qryBuilder.Append(",T.UniqueContainerID");
                qryBuilder.Append(",T.ContainerStatus");
                qryBuilder.Append(",T.ReadyForSASP");
                qryBuilder.Append(",T.ContainerReadyToPayTransID");
                qryBuilder.Append(",T.IncludedInOtherDocument");
                qryBuilder.Append(",T.UpgradeableMailpiece");
                qryBuilder.Append(",T.TrayPrepType");
                qryBuilder.Append(",T.TransShipLadingNo");
                qryBuilder.Append(",T.SiblingFlag");
                qryBuilder.Append(",T.SiblingRefID");
                qryBuilder.Append(",T.PostageGroupingID");
                qryBuilder.Append(",T.ContainerGrossWgt");
                qryBuilder.Append(",T.ContainerGrossWgtSource");
                qryBuilder.Append(",T.ContainerHeight");
                qryBuilder.Append(",T.ContainerHeightSource");
                qryBuilder.Append(",T.ConfirmBarcode");
                qryBuilder.Append(",T.TransportationDUNSNo");
                qryBuilder.Append(",T.FASTContentID");
                qryBuilder.Append(",T.FASTSchedulerID");
                qryBuilder.Append(",T.USPSPickUp");
                qryBuilder.Append(",T.CSATripID");
                qryBuilder.Append(",T.ScheduledShipDate");
                qryBuilder.Append(",T.ScheduledShipTime");
                qryBuilder.Append(",T.SpecialConditionOnLimit");
                qryBuilder.Append(",T.DMMSectionDefiningPrep");
                qryBuilder.Append(",T.AlternateDefiningPrep");
                qryBuilder.Append(",T.LabelBarcodeChar24");
                qryBuilder.Append(",T.LabelBarcodeChar10");
                qryBuilder.Append(",T.LabelDestLine1");
                qryBuilder.Append(",T.LabelDestLine2");
                qryBuilder.Append(",T.LabelContentsLine1");
                qryBuilder.Append(",T.LabelContentsLine2");
                qryBuilder.Append(",T.LabelEntryOriginLine");
                qryBuilder.Append(",T.LabelUserInfoLine1");
                qryBuilder.Append(",T.LabelUserInfoLine2");
                qryBuilder.Append(",T.LabelCINCode");
                qryBuilder.Append(",T.LabelType");
                qryBuilder.Append(",T.ContainsOverFlowIndicator");
                qryBuilder.Append(",T.UserOptionField");
                qryBuilder.Append(",T.eInductionIndicator");
                qryBuilder.Append(",T.CSAAgreementID");
                qryBuilder.Append(",T.PresortLabelingListEffectiveDate");
                qryBuilder.Append(",T.LastUsedLabelingListEffectiveDate");
                qryBuilder.Append(",T.PresortCityStatePublicationDate");
                qryBuilder.Append(",T.LastUsedCityStatePublicationDate");
                qryBuilder.Append(",T.PresortZoneChartMatrixPublicationDate");
                qryBuilder.Append(",T.LastUsedZoneChartMatrixPublicationDate");
                qryBuilder.Append(",T.LastUsedMailDirectionPublicationDate");
                // Read from the source here, so the source table must already carry this column.
                // This is the column that the first builder creates as blanks.
                qryBuilder.Append(",T.SupplementalPhysicalContainerID");
                qryBuilder.Append(",T.AcceptMisshipped");
                // Creates the new column with twelve blanks in every copied row. Its place between
                // AcceptMisshipped and RecordStatus sets its place in the new table. Moving this
                // line moves the column.
                qryBuilder.Append(",Space(12) as eInductionMisshippedContainerPayerCRID");
                qryBuilder.Append(",T.RecordStatus");
                qryBuilder.Append(",T.Reserved");
                qryBuilder.Append(",T.ClosingCharacter");
                // The key column follows ClosingCharacter, as in every layout built here. The
                // seven trailing entries are the same in all five builders.
                qryBuilder.Append(",T." + TableNameFinal + "ID");
                qryBuilder.Append(",T.EntryFacilityWasChanged");
                qryBuilder.Append(",T.EPDeliveryLocaleKeyOrig");
                qryBuilder.Append(",T.EPDeliveryZip4Orig");
                qryBuilder.Append(",T.FacilityNameOrig");
                qryBuilder.Append(",T.FacilityNameNew");
                qryBuilder.Append(",T.MotherPalletContentsLine");
                qryBuilder.Append(Environment.NewLine + "Into " + targetMailDatTable);
                qryBuilder.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                // Orders the copied rows by the key column built from the table name.
                qryBuilder.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // drop the old table (TableNameFinal) and
                // rename the new created table (targetMailDatTable) to come in its place.
                qryBuilder.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                // Renames the work table to the old name after the drop has freed it. Without this
                // step the rebuilt table would keep the _Target suffix.
                qryBuilder.Append(Environment.NewLine + ";Exec sp_rename '" + targetMailDatTable + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                // The rethrown message names this method, so a failed build points to this
                // direction of change.
                throw new Exception(daltebex.Helpers.Misc.Log.BuildLogMsg("Error", "Exception occurred.", "CSM.GetSqlCopyDataToMailDatVersion1401From1301", ex));
            }
            return qryBuilder.ToString();
        }

        /// <summary>
        /// Builds the batch that turns the 83-column layout into the 96-column one. It keeps the 83
        /// source columns and creates 13 others as blanks at their positions in the 96-column
        /// order. Their widths are 8, 5, 8, 8, 1, 6, 1, 1, 2, 12, 10, 1 and 1, which adds 64 blank
        /// characters to each row. These 13 are not read from the source, so the source does not
        /// need them.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1401From1402()
        {
            // Same starting capacity; the longer list still fits within the growth that
            // StringBuilder handles on its own.
            StringBuilder qryBuilder = new StringBuilder(4096);

            // The same _Target work-table name and the same rule: it must not already exist.
            string targetMailDatTable = (TableNameFinal + "_Target");

            try
            {
                // Entries alternate between columns read from the source and blank columns. The
                // list must follow the 96-column order exactly, because SELECT INTO creates the
                // columns in this order.
                qryBuilder.Append("Select T.JobID");
                qryBuilder.Append(",T.SegmentID");
                qryBuilder.Append(",T.ContainerType");
                qryBuilder.Append(",T.ContainerID");
                qryBuilder.Append(",T.DisplayContainerID");
                qryBuilder.Append(",T.ContainerGroupID");
                qryBuilder.Append(",T.ContainerDestZip");
                qryBuilder.Append(",T.ContainerLevel");
                qryBuilder.Append(",T.EntryPoint");
                qryBuilder.Append(",T.EntryPointFacilityType");
                qryBuilder.Append(",T.EPDeliveryLocaleKey");
                qryBuilder.Append(",T.EPDeliveryZip4");
                qryBuilder.Append(",T.ParentContainerID");
                qryBuilder.Append(",T.TruckDispatchNumber");
                qryBuilder.Append(",T.StopDesignator");
                qryBuilder.Append(",T.ReservationNumber");
                qryBuilder.Append(",T.ContainerShipDate");
                qryBuilder.Append(",T.ContainerShipTime");
                qryBuilder.Append(",T.ScheduledPickUpDate");
                qryBuilder.Append(",T.ScheduledPickUpTime");
                // The three blank entries here take the place of the pickup and accept fields that
                // are missing from the source. Their widths are 8, 5 and 8 blanks.
                qryBuilder.Append(",Space(8) as ContainerPickUpDate");
                qryBuilder.Append(",Space(5) as ContainerPickUpTime");
                qryBuilder.Append(",Space(8) as ContainerAcceptDate");
                qryBuilder.Append(",T.ScheduledInHomeDate");
                qryBuilder.Append(",T.AdditionalInHomeRange");
                qryBuilder.Append(",T.ScheduledInductionDate");
                qryBuilder.Append(",T.ScheduledInductionTime");
                qryBuilder.Append(",T.ActualInductionDate");
                qryBuilder.Append(",T.ActualInductionTime");
                // Eight blanks fill InternalDate, which sits between ActualInductionTime and
                // PostageStatementMailingDate in the full layout.
                qryBuilder.Append(",Space(8) as InternalDate");
                qryBuilder.Append(",T.PostageStatementMailingDate");
                qryBuilder.Append(",T.PostageStatementMailingTime");
                qryBuilder.Append(",T.NumberOfCopies");
                qryBuilder.Append(",T.NumberOfPieces");
                qryBuilder.Append(",T.TotalWeight");
                qryBuilder.Append(",T.UniqueContainerID");
                qryBuilder.Append(",T.ContainerStatus");
                // ReadyForSASP gets one blank and ContainerReadyToPayTransID gets six. Both follow
                // ContainerStatus.
                qryBuilder.Append(",Space(1) as ReadyForSASP");
                qryBuilder.Append(",Space(6) as ContainerReadyToPayTransID");
                qryBuilder.Append(",T.IncludedInOtherDocument");
                qryBuilder.Append(",T.UpgradeableMailpiece");
                qryBuilder.Append(",T.TrayPrepType");
                qryBuilder.Append(",T.TransShipLadingNo");
                qryBuilder.Append(",T.SiblingFlag");
                qryBuilder.Append(",T.SiblingRefID");
                qryBuilder.Append(",T.PostageGroupingID");
                qryBuilder.Append(",T.ContainerGrossWgt");
                // One blank each fills ContainerGrossWgtSource and ContainerHeightSource. Each is
                // placed right after the measurement column it pairs with.
                qryBuilder.Append(",Space(1) as ContainerGrossWgtSource");
                qryBuilder.Append(",T.ContainerHeight");
                qryBuilder.Append(",Space(1) as ContainerHeightSource");
                qryBuilder.Append(",T.ConfirmBarcode");
                qryBuilder.Append(",T.TransportationDUNSNo");
                qryBuilder.Append(",T.FASTContentID");
                qryBuilder.Append(",T.FASTSchedulerID");
                qryBuilder.Append(",T.USPSPickUp");
                qryBuilder.Append(",T.CSATripID");
                qryBuilder.Append(",T.ScheduledShipDate");
                qryBuilder.Append(",T.ScheduledShipTime");
                // Two blanks fill SpecialConditionOnLimit. Later, AlternateDefiningPrep gets
                // twelve and LabelBarcodeChar10 gets ten, each in its place in the full order.
                qryBuilder.Append(",Space(2) as SpecialConditionOnLimit");
                qryBuilder.Append(",T.DMMSectionDefiningPrep");
                qryBuilder.Append(",Space(12) as AlternateDefiningPrep");
                qryBuilder.Append(",T.LabelBarcodeChar24");
                qryBuilder.Append(",Space(10) as LabelBarcodeChar10");
                qryBuilder.Append(",T.LabelDestLine1");
                qryBuilder.Append(",T.LabelDestLine2");
                qryBuilder.Append(",T.LabelContentsLine1");
                qryBuilder.Append(",T.LabelContentsLine2");
                qryBuilder.Append(",T.LabelEntryOriginLine");
                qryBuilder.Append(",T.LabelUserInfoLine1");
                qryBuilder.Append(",T.LabelUserInfoLine2");
                qryBuilder.Append(",T.LabelCINCode");
                // One blank each fills LabelType and ContainsOverFlowIndicator, after LabelCINCode
                // and before UserOptionField.
                qryBuilder.Append(",Space(1) as LabelType");
                qryBuilder.Append(",Space(1) as ContainsOverFlowIndicator");
                qryBuilder.Append(",T.UserOptionField");
                qryBuilder.Append(",T.eInductionIndicator");
                qryBuilder.Append(",T.CSAAgreementID");
                qryBuilder.Append(",T.PresortLabelingListEffectiveDate");
                qryBuilder.Append(",T.LastUsedLabelingListEffectiveDate");
                qryBuilder.Append(",T.PresortCityStatePublicationDate");
                qryBuilder.Append(",T.LastUsedCityStatePublicationDate");
                qryBuilder.Append(",T.PresortZoneChartMatrixPublicationDate");
                qryBuilder.Append(",T.LastUsedZoneChartMatrixPublicationDate");
                qryBuilder.Append(",T.LastUsedMailDirectionPublicationDate");
                qryBuilder.Append(",T.SupplementalPhysicalContainerID");
                qryBuilder.Append(",T.AcceptMisshipped");
                // Read from the source, so the 83-column source must already contain this column,
                // as well as SupplementalPhysicalContainerID.
                qryBuilder.Append(",T.eInductionMisshippedContainerPayerCRID");
                qryBuilder.Append(",T.RecordStatus");
                qryBuilder.Append(",T.Reserved");
                qryBuilder.Append(",T.ClosingCharacter");
                // The key column stays after ClosingCharacter and is named from the table name
                // plus "ID".
                qryBuilder.Append(",T." + TableNameFinal + "ID");
                qryBuilder.Append(",T.EntryFacilityWasChanged");
                qryBuilder.Append(",T.EPDeliveryLocaleKeyOrig");
                qryBuilder.Append(",T.EPDeliveryZip4Orig");
                qryBuilder.Append(",T.FacilityNameOrig");
                qryBuilder.Append(",T.FacilityNameNew");
                qryBuilder.Append(",T.MotherPalletContentsLine");
                qryBuilder.Append(Environment.NewLine + "Into " + targetMailDatTable);
                qryBuilder.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                // Orders the rows by the key column, as every builder here does.
                qryBuilder.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // drop the old table (TableNameFinal) and
                // rename the new created table (targetMailDatTable) to come in its place.
                qryBuilder.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                // The rename follows the drop, so the 96-column work table takes over the old
                // name.
                qryBuilder.Append(Environment.NewLine + ";Exec sp_rename '" + targetMailDatTable + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                // The message of the rethrown exception names this method.
                throw new Exception(daltebex.Helpers.Misc.Log.BuildLogMsg("Error", "Exception occurred.", "CSM.GetSqlCopyDataToMailDatVersion1401From1402", ex));
            }
            return qryBuilder.ToString();
        }


        /// <summary>
        /// Built the command that wil copy the data from the 14.0.1 build table to
        /// the 14.0.2++ built table.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1402From1401()
        {
            // Builds the batch that shrinks the 96-column layout to 83 columns. It keeps 83
            // columns in order and selects none of the 13 that the method above creates as blanks.
            // Those columns, and any values they held, do not reach the new table and are lost
            // when the old table is dropped.
            StringBuilder qryBuilder = new StringBuilder(4096);

            // Same work-table naming and the same precondition: no table with the _Target name may
            // exist yet.
            string targetMailDatTable = (TableNameFinal + "_Target");

            // Only the appends are guarded. A failure is rethrown with this method's name.
            try
            {
                // The column order here is the 96-column order with the 13 omitted columns taken
                // out. Reading this list against the one above shows exactly which columns are
                // removed.
                qryBuilder.Append("Select T.JobID");
                qryBuilder.Append(",T.SegmentID");
                qryBuilder.Append(",T.ContainerType");
                qryBuilder.Append(",T.ContainerID");
                qryBuilder.Append(",T.DisplayContainerID");
                qryBuilder.Append(",T.ContainerGroupID");
                qryBuilder.Append(",T.ContainerDestZip");
                qryBuilder.Append(",T.ContainerLevel");
                qryBuilder.Append(",T.EntryPoint");
                qryBuilder.Append(",T.EntryPointFacilityType");
                qryBuilder.Append(",T.EPDeliveryLocaleKey");
                qryBuilder.Append(",T.EPDeliveryZip4");
                qryBuilder.Append(",T.ParentContainerID");
                qryBuilder.Append(",T.TruckDispatchNumber");
                qryBuilder.Append(",T.StopDesignator");
                qryBuilder.Append(",T.ReservationNumber");
                qryBuilder.Append(",T.ContainerShipDate");
                qryBuilder.Append(",T.ContainerShipTime");
                qryBuilder.Append(",T.ScheduledPickUpDate");
                // ContainerPickUpDate, ContainerPickUpTime and ContainerAcceptDate are skipped
                // between these two entries, so the new table goes straight from
                // ScheduledPickUpTime to ScheduledInHomeDate.
                qryBuilder.Append(",T.ScheduledPickUpTime");
                qryBuilder.Append(",T.ScheduledInHomeDate");
                qryBuilder.Append(",T.AdditionalInHomeRange");
                qryBuilder.Append(",T.ScheduledInductionDate");
                qryBuilder.Append(",T.ScheduledInductionTime");
                qryBuilder.Append(",T.ActualInductionDate");
                // InternalDate is skipped after this entry.
                qryBuilder.Append(",T.ActualInductionTime");
                qryBuilder.Append(",T.PostageStatementMailingDate");
                qryBuilder.Append(",T.PostageStatementMailingTime");
                qryBuilder.Append(",T.NumberOfCopies");
                qryBuilder.Append(",T.NumberOfPieces");
                qryBuilder.Append(",T.TotalWeight");
                qryBuilder.Append(",T.UniqueContainerID");
                // ReadyForSASP and ContainerReadyToPayTransID are skipped after this entry.
                qryBuilder.Append(",T.ContainerStatus");
                qryBuilder.Append(",T.IncludedInOtherDocument");
                qryBuilder.Append(",T.UpgradeableMailpiece");
                qryBuilder.Append(",T.TrayPrepType");
                qryBuilder.Append(",T.TransShipLadingNo");
                qryBuilder.Append(",T.SiblingFlag");
                qryBuilder.Append(",T.SiblingRefID");
                qryBuilder.Append(",T.PostageGroupingID");
                // Both weight and height are kept, but the Source column that followed each one is
                // skipped.
                qryBuilder.Append(",T.ContainerGrossWgt");
                qryBuilder.Append(",T.ContainerHeight");
                qryBuilder.Append(",T.ConfirmBarcode");
                qryBuilder.Append(",T.TransportationDUNSNo");
                qryBuilder.Append(",T.FASTContentID");
                qryBuilder.Append(",T.FASTSchedulerID");
                qryBuilder.Append(",T.USPSPickUp");
                qryBuilder.Append(",T.CSATripID");
                qryBuilder.Append(",T.ScheduledShipDate");
                // SpecialConditionOnLimit is skipped after ScheduledShipTime.
                // AlternateDefiningPrep and LabelBarcodeChar10 are skipped after the next two
                // entries.
                qryBuilder.Append(",T.ScheduledShipTime");
                qryBuilder.Append(",T.DMMSectionDefiningPrep");
                qryBuilder.Append(",T.LabelBarcodeChar24");
                qryBuilder.Append(",T.LabelDestLine1");
                qryBuilder.Append(",T.LabelDestLine2");
                qryBuilder.Append(",T.LabelContentsLine1");
                qryBuilder.Append(",T.LabelContentsLine2");
                qryBuilder.Append(",T.LabelEntryOriginLine");
                qryBuilder.Append(",T.LabelUserInfoLine1");
                qryBuilder.Append(",T.LabelUserInfoLine2");
                // LabelType and ContainsOverFlowIndicator are skipped after LabelCINCode.
                qryBuilder.Append(",T.LabelCINCode");
                qryBuilder.Append(",T.UserOptionField");
                qryBuilder.Append(",T.eInductionIndicator");
                qryBuilder.Append(",T.CSAAgreementID");
                qryBuilder.Append(",T.PresortLabelingListEffectiveDate");
                qryBuilder.Append(",T.LastUsedLabelingListEffectiveDate");
                qryBuilder.Append(",T.PresortCityStatePublicationDate");
                qryBuilder.Append(",T.LastUsedCityStatePublicationDate");
                qryBuilder.Append(",T.PresortZoneChartMatrixPublicationDate");
                qryBuilder.Append(",T.LastUsedZoneChartMatrixPublicationDate");
                qryBuilder.Append(",T.LastUsedMailDirectionPublicationDate");
                qryBuilder.Append(",T.SupplementalPhysicalContainerID");
                // AcceptMisshipped and eInductionMisshippedContainerPayerCRID are both read from
                // the source, so the source must have both.
                qryBuilder.Append(",T.AcceptMisshipped");
                qryBuilder.Append(",T.eInductionMisshippedContainerPayerCRID");
                qryBuilder.Append(",T.RecordStatus");
                qryBuilder.Append(",T.Reserved");
                qryBuilder.Append(",T.ClosingCharacter");
                // The key column again follows ClosingCharacter, with the same seven trailing
                // entries as in the other builders.
                qryBuilder.Append(",T." + TableNameFinal + "ID");
                qryBuilder.Append(",T.EntryFacilityWasChanged");
                qryBuilder.Append(",T.EPDeliveryLocaleKeyOrig");
                qryBuilder.Append(",T.EPDeliveryZip4Orig");
                qryBuilder.Append(",T.FacilityNameOrig");
                qryBuilder.Append(",T.FacilityNameNew");
                qryBuilder.Append(",T.MotherPalletContentsLine");
                qryBuilder.Append(Environment.NewLine + "Into " + targetMailDatTable);
                qryBuilder.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                // Orders the rows by the key column built from the table name.
                qryBuilder.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // drop the old table (TableNameFinal) and
                // rename the new created table (targetMailDatTable) to come in its place.
                qryBuilder.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                // Runs after the drop. The rebuilt 83-column table then answers to the old name.
                qryBuilder.Append(Environment.NewLine + ";Exec sp_rename '" + targetMailDatTable + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                // The rethrown message names this method, so a failure can be traced to this
                // change of layout.
                throw new Exception(daltebex.Helpers.Misc.Log.BuildLogMsg("Error", "Exception occurred.", "CSM.GetSqlCopyDataToMailDatVersion1402From1401", ex));
            }
            // Returns the complete batch string. Nothing is executed here.
            return qryBuilder.ToString();
        }
        #endregion Copy Data to the new table





    }
}
