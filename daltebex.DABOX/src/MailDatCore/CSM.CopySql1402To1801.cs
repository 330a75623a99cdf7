/*
 * Builds SQL Server batch text that moves the table named by TableNameFinal from one column layout
 * to another, without running anything itself. Every method selects the existing rows into a new
 * table named TableNameFinal plus "_Target", drops the old table and renames the new one back, so
 * the layout changes by copying rather than by altering columns. The six methods come in pairs
 * whose select lists reverse each other's column changes: a column a layout gains is filled from a
 * constant literal or another column, and a column it loses is simply not selected. The returned
 * string depends only on the value of TableNameFinal at call time, and its three statements have
 * to run in the order written.
 */
using System;
using System.Linq;
using System.Text;
using daltebex.Helpers.Misc;

namespace daltebex.DABOX.MailDatCore
{
    public abstract partial class CSM : MailDatTableImportBase
    {
        #region Method [GetSqlCopyDataToMailDatVersion1501From1402]
        /// <summary>
        /// Produces the batch that adds LabelBarcodeChar24Original to the layout; every other
        /// column is copied unchanged and keeps its position. TableNameFinal must be set first: a
        /// null value concatenates as empty, giving a target named "_Target" and a From clause with
        /// no table name.
        /// </summary>
        string GetSqlCopyDataToMailDatVersion1501From1402()
        {
            // 4096 is only the initial capacity; the builder grows if the text is longer, so
            // adding columns to the list needs no change here.
            StringBuilder sbSql = new StringBuilder(4096);
            // Scratch name for the new table, e.g. a TableNameFinal of Abc gives Abc_Target; the
            // name is in use only between the Select Into and the rename at the end.
            string tableNameTarget = TableNameFinal + "_Target";
            try
            {
                // The T alias ties each column to the old table. Select Into creates the new
                // table's columns in exactly this list order, so moving a line here moves the
                // column in the result.
                sbSql.Append("Select T.JobID");
                sbSql.Append(",T.SegmentID");
                sbSql.Append(",T.ContainerType");
                sbSql.Append(",T.ContainerID");
                sbSql.Append(",T.DisplayContainerID");
                sbSql.Append(",T.ContainerGroupID");
                sbSql.Append(",T.ContainerDestZip");
                sbSql.Append(",T.ContainerLevel");
                sbSql.Append(",T.EntryPoint");
                sbSql.Append(",T.EntryPointFacilityType");
                sbSql.Append(",T.EPDeliveryLocaleKey");
                sbSql.Append(",T.EPDeliveryZip4");
                sbSql.Append(",T.ParentContainerID");
                sbSql.Append(",T.TruckDispatchNumber");
                sbSql.Append(",T.StopDesignator");
                sbSql.Append(",T.ReservationNumber");
                sbSql.Append(",T.ContainerShipDate");
                sbSql.Append(",T.ContainerShipTime");
                sbSql.Append(",T.ScheduledPickUpDate");
                sbSql.Append(",T.ScheduledPickUpTime");
                sbSql.Append(",T.ScheduledInHomeDate");
                sbSql.Append(",T.AdditionalInHomeRange");
                sbSql.Append(",T.ScheduledInductionDate");
                sbSql.Append(",T.ScheduledInductionTime");
                sbSql.Append(",T.ActualInductionDate");
                sbSql.Append(",T.ActualInductionTime");
                sbSql.Append(",T.PostageStatementMailingDate");
                sbSql.Append(",T.PostageStatementMailingTime");
                sbSql.Append(",T.NumberOfCopies");
                sbSql.Append(",T.NumberOfPieces");
                sbSql.Append(",T.TotalWeight");
                sbSql.Append(",T.UniqueContainerID");
                sbSql.Append(",T.ContainerStatus");
                sbSql.Append(",T.IncludedInOtherDocument");
                sbSql.Append(",T.UpgradeableMailpiece");
                sbSql.Append(",T.TrayPrepType");
                sbSql.Append(",T.TransShipLadingNo");
                sbSql.Append(",T.SiblingFlag");
                sbSql.Append(",T.SiblingRefID");
                sbSql.Append(",T.PostageGroupingID");
                sbSql.Append(",T.ContainerGrossWgt");
                sbSql.Append(",T.ContainerHeight");
                sbSql.Append(",T.ConfirmBarcode");
                sbSql.Append(",T.TransportationDUNSNo");
                sbSql.Append(",T.FASTContentID");
                sbSql.Append(",T.FASTSchedulerID");
                sbSql.Append(",T.USPSPickUp");
                sbSql.Append(",T.CSATripID");
                sbSql.Append(",T.ScheduledShipDate");
                sbSql.Append(",T.ScheduledShipTime");
                sbSql.Append(",T.DMMSectionDefiningPrep");
                sbSql.Append(",T.LabelBarcodeChar24");
                // Copies the current LabelBarcodeChar24 value into a new column named
                // LabelBarcodeChar24Original, placed right after its source. Straight after the
                // swap both columns hold the same value on every row.
                sbSql.Append(",T.LabelBarcodeChar24 as LabelBarcodeChar24Original");
                sbSql.Append(",T.LabelDestLine1");
                sbSql.Append(",T.LabelDestLine2");
                sbSql.Append(",T.LabelContentsLine1");
                sbSql.Append(",T.LabelContentsLine2");
                sbSql.Append(",T.LabelEntryOriginLine");
                sbSql.Append(",T.LabelUserInfoLine1");
                sbSql.Append(",T.LabelUserInfoLine2");
                sbSql.Append(",T.LabelCINCode");
                sbSql.Append(",T.UserOptionField");
                sbSql.Append(",T.eInductionIndicator");
                sbSql.Append(",T.CSAAgreementID");
                sbSql.Append(",T.PresortLabelingListEffectiveDate");
                sbSql.Append(",T.LastUsedLabelingListEffectiveDate");
                sbSql.Append(",T.PresortCityStatePublicationDate");
                sbSql.Append(",T.LastUsedCityStatePublicationDate");
                sbSql.Append(",T.PresortZoneChartMatrixPublicationDate");
                sbSql.Append(",T.LastUsedZoneChartMatrixPublicationDate");
                sbSql.Append(",T.LastUsedMailDirectionPublicationDate");
                sbSql.Append(",T.SupplementalPhysicalContainerID");
                sbSql.Append(",T.AcceptMisshipped");
                sbSql.Append(",T.eInductionMisshippedContainerPayerCRID");
                sbSql.Append(",T.RecordStatus");
                sbSql.Append(",T.Reserved");
                sbSql.Append(",T.ClosingCharacter");
                // The key column's name is built from the table name, e.g. Abc gives AbcID. The
                // same code therefore serves whatever table TableNameFinal names, provided its key
                // column follows that pattern.
                sbSql.Append(",T." + TableNameFinal + "ID");
                sbSql.Append(",T.EntryFacilityWasChanged");
                sbSql.Append(",T.EPDeliveryLocaleKeyOrig");
                sbSql.Append(",T.EPDeliveryZip4Orig");
                sbSql.Append(",T.FacilityNameOrig");
                sbSql.Append(",T.FacilityNameNew");
                sbSql.Append(",T.MotherPalletContentsLine");
                // Select Into creates the target table from this list. Each column takes its type
                // from the source column, or from the expression when the value is a literal.
                sbSql.Append(Environment.NewLine + "Into " + tableNameTarget);
                // The old table is read under its final name, so it must exist and still have
                // every T. column listed above, or the Select fails.
                sbSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                // Rows are read in key order. The key column is copied with its values unchanged,
                // so the AbcID values stay the same across the swap.
                sbSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // The old table is dropped only after the copy, so the rows always exist in at
                // least one of the two tables. The drop has to come before the rename, because
                // sp_rename cannot give the target a name that is still taken.
                sbSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                // Gives the target the old name, so anything that reaches the table through
                // TableNameFinal afterwards sees the new layout. Both names are passed as quoted
                // string arguments to sp_rename.
                sbSql.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                // Any failure while building the text is rethrown as a plain Exception whose
                // message comes from Log.BuildLogMsg with this method's tag. The caught exception
                // is passed only to that call and is not attached as InnerException.
                throw new Exception(Log.BuildLogMsg("Error", "Exception occurred.", "CSM.GetSqlCopyDataToMailDatVersion1501From1402", ex));
            }
            // Only returns the text; when and where it runs is left to the caller.
            return sbSql.ToString();
        }
        #endregion

        #region Method [GetSqlCopyDataToMailDatVersion1402From1501]
        /// <summary>
        /// Produces the batch for the reverse step. Its select list is the same as the one in
        /// GetSqlCopyDataToMailDatVersion1501From1402 except that LabelBarcodeChar24Original is
        /// left out, so that column and its values are gone once the old table is dropped.
        /// </summary>
        string GetSqlCopyDataToMailDatVersion1402From1501()
        {
            StringBuilder sbSql = new StringBuilder(4096);
            string tableNameTarget = TableNameFinal + "_Target";
            try
            {
                sbSql.Append("Select T.JobID");
                sbSql.Append(",T.SegmentID");
                sbSql.Append(",T.ContainerType");
                sbSql.Append(",T.ContainerID");
                sbSql.Append(",T.DisplayContainerID");
                sbSql.Append(",T.ContainerGroupID");
                sbSql.Append(",T.ContainerDestZip");
                sbSql.Append(",T.ContainerLevel");
                sbSql.Append(",T.EntryPoint");
                sbSql.Append(",T.EntryPointFacilityType");
                sbSql.Append(",T.EPDeliveryLocaleKey");
                sbSql.Append(",T.EPDeliveryZip4");
                sbSql.Append(",T.ParentContainerID");
                sbSql.Append(",T.TruckDispatchNumber");
                sbSql.Append(",T.StopDesignator");
                sbSql.Append(",T.ReservationNumber");
                sbSql.Append(",T.ContainerShipDate");
                sbSql.Append(",T.ContainerShipTime");
                sbSql.Append(",T.ScheduledPickUpDate");
                sbSql.Append(",T.ScheduledPickUpTime");
                sbSql.Append(",T.ScheduledInHomeDate");
                sbSql.Append(",T.AdditionalInHomeRange");
                sbSql.Append(",T.ScheduledInductionDate");
                sbSql.Append(",T.ScheduledInductionTime");
                sbSql.Append(",T.ActualInductionDate");
                sbSql.Append(",T.ActualInductionTime");
                sbSql.Append(",T.PostageStatementMailingDate");
                sbSql.Append(",T.PostageStatementMailingTime");
                sbSql.Append(",T.NumberOfCopies");
                sbSql.Append(",T.NumberOfPieces");
                sbSql.Append(",T.TotalWeight");
                sbSql.Append(",T.UniqueContainerID");
                sbSql.Append(",T.ContainerStatus");
                sbSql.Append(",T.IncludedInOtherDocument");
                sbSql.Append(",T.UpgradeableMailpiece");
                sbSql.Append(",T.TrayPrepType");
                sbSql.Append(",T.TransShipLadingNo");
                sbSql.Append(",T.SiblingFlag");
                sbSql.Append(",T.SiblingRefID");
                sbSql.Append(",T.PostageGroupingID");
                sbSql.Append(",T.ContainerGrossWgt");
                sbSql.Append(",T.ContainerHeight");
                sbSql.Append(",T.ConfirmBarcode");
                sbSql.Append(",T.TransportationDUNSNo");
                sbSql.Append(",T.FASTContentID");
                sbSql.Append(",T.FASTSchedulerID");
                sbSql.Append(",T.USPSPickUp");
                sbSql.Append(",T.CSATripID");
                sbSql.Append(",T.ScheduledShipDate");
                sbSql.Append(",T.ScheduledShipTime");
                sbSql.Append(",T.DMMSectionDefiningPrep");
                // Only LabelBarcodeChar24 itself is kept. If its value and the separately stored
                // LabelBarcodeChar24Original had come to differ, the stored copy is discarded with
                // the old table.
                sbSql.Append(",T.LabelBarcodeChar24");
                sbSql.Append(",T.LabelDestLine1");
                sbSql.Append(",T.LabelDestLine2");
                sbSql.Append(",T.LabelContentsLine1");
                sbSql.Append(",T.LabelContentsLine2");
                sbSql.Append(",T.LabelEntryOriginLine");
                sbSql.Append(",T.LabelUserInfoLine1");
                sbSql.Append(",T.LabelUserInfoLine2");
                sbSql.Append(",T.LabelCINCode");
                sbSql.Append(",T.UserOptionField");
                sbSql.Append(",T.eInductionIndicator");
                sbSql.Append(",T.CSAAgreementID");
                sbSql.Append(",T.PresortLabelingListEffectiveDate");
                sbSql.Append(",T.LastUsedLabelingListEffectiveDate");
                sbSql.Append(",T.PresortCityStatePublicationDate");
                sbSql.Append(",T.LastUsedCityStatePublicationDate");
                sbSql.Append(",T.PresortZoneChartMatrixPublicationDate");
                sbSql.Append(",T.LastUsedZoneChartMatrixPublicationDate");
                sbSql.Append(",T.LastUsedMailDirectionPublicationDate");
                sbSql.Append(",T.SupplementalPhysicalContainerID");
                sbSql.Append(",T.AcceptMisshipped");
                sbSql.Append(",T.eInductionMisshippedContainerPayerCRID");
                sbSql.Append(",T.RecordStatus");
                sbSql.Append(",T.Reserved");
                sbSql.Append(",T.ClosingCharacter");
                sbSql.Append(",T." + TableNameFinal + "ID");
                sbSql.Append(",T.EntryFacilityWasChanged");
                sbSql.Append(",T.EPDeliveryLocaleKeyOrig");
                sbSql.Append(",T.EPDeliveryZip4Orig");
                sbSql.Append(",T.FacilityNameOrig");
                sbSql.Append(",T.FacilityNameNew");
                sbSql.Append(",T.MotherPalletContentsLine");
                sbSql.Append(Environment.NewLine + "Into " + tableNameTarget);
                sbSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sbSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                sbSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                // After this batch the table lacks LabelBarcodeChar24Original. A later
                // 1501From1402 run re-creates that column by copying LabelBarcodeChar24, not by
                // restoring the values dropped here.
                sbSql.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                // The tag names this method, so the built message identifies which conversion
                // failed.
                throw new Exception(Log.BuildLogMsg("Error", "Exception occurred.", "CSM.GetSqlCopyDataToMailDatVersion1402From1501", ex));
            }
            return sbSql.ToString();
        }
        #endregion

        #region Method [GetSqlCopyDataToMailDatVersion1501From1701]
        /// <summary>
        /// Produces the batch that trades ReferenceableMailStartDate and ReferenceableMailEndDate
        /// for eInductionMisshippedContainerPayerCRID. The two date columns are not selected and
        /// disappear, and the CRID column is re-created between AcceptMisshipped and RecordStatus.
        /// </summary>
        string GetSqlCopyDataToMailDatVersion1501From1701()
        {
            StringBuilder sbSql = new StringBuilder(4096);
            string tableNameTarget = TableNameFinal + "_Target";
            try
            {
                sbSql.Append("Select T.JobID");
                sbSql.Append(",T.SegmentID");
                sbSql.Append(",T.ContainerType");
                sbSql.Append(",T.ContainerID");
                sbSql.Append(",T.DisplayContainerID");
                sbSql.Append(",T.ContainerGroupID");
                sbSql.Append(",T.ContainerDestZip");
                sbSql.Append(",T.ContainerLevel");
                sbSql.Append(",T.EntryPoint");
                sbSql.Append(",T.EntryPointFacilityType");
                sbSql.Append(",T.EPDeliveryLocaleKey");
                sbSql.Append(",T.EPDeliveryZip4");
                sbSql.Append(",T.ParentContainerID");
                sbSql.Append(",T.TruckDispatchNumber");
                sbSql.Append(",T.StopDesignator");
                sbSql.Append(",T.ReservationNumber");
                sbSql.Append(",T.ContainerShipDate");
                sbSql.Append(",T.ContainerShipTime");
                sbSql.Append(",T.ScheduledPickUpDate");
                sbSql.Append(",T.ScheduledPickUpTime");
                sbSql.Append(",T.ScheduledInHomeDate");
                sbSql.Append(",T.AdditionalInHomeRange");
                sbSql.Append(",T.ScheduledInductionDate");
                sbSql.Append(",T.ScheduledInductionTime");
                sbSql.Append(",T.ActualInductionDate");
                sbSql.Append(",T.ActualInductionTime");
                sbSql.Append(",T.PostageStatementMailingDate");
                sbSql.Append(",T.PostageStatementMailingTime");
                sbSql.Append(",T.NumberOfCopies");
                sbSql.Append(",T.NumberOfPieces");
                sbSql.Append(",T.TotalWeight");
                sbSql.Append(",T.UniqueContainerID");
                sbSql.Append(",T.ContainerStatus");
                sbSql.Append(",T.IncludedInOtherDocument");
                sbSql.Append(",T.UpgradeableMailpiece");
                sbSql.Append(",T.TrayPrepType");
                sbSql.Append(",T.TransShipLadingNo");
                sbSql.Append(",T.SiblingFlag");
                sbSql.Append(",T.SiblingRefID");
                sbSql.Append(",T.PostageGroupingID");
                sbSql.Append(",T.ContainerGrossWgt");
                sbSql.Append(",T.ContainerHeight");
                sbSql.Append(",T.ConfirmBarcode");
                sbSql.Append(",T.TransportationDUNSNo");
                sbSql.Append(",T.FASTContentID");
                sbSql.Append(",T.FASTSchedulerID");
                sbSql.Append(",T.USPSPickUp");
                sbSql.Append(",T.CSATripID");
                sbSql.Append(",T.ScheduledShipDate");
                sbSql.Append(",T.ScheduledShipTime");
                sbSql.Append(",T.DMMSectionDefiningPrep");
                sbSql.Append(",T.LabelBarcodeChar24");
                // LabelBarcodeChar24Original is read by name rather than derived, so the source
                // table must already have it. The 1501From1402 method is the one that creates it
                // from LabelBarcodeChar24.
                sbSql.Append(",T.LabelBarcodeChar24Original");
                sbSql.Append(",T.LabelDestLine1");
                sbSql.Append(",T.LabelDestLine2");
                sbSql.Append(",T.LabelContentsLine1");
                sbSql.Append(",T.LabelContentsLine2");
                sbSql.Append(",T.LabelEntryOriginLine");
                sbSql.Append(",T.LabelUserInfoLine1");
                sbSql.Append(",T.LabelUserInfoLine2");
                sbSql.Append(",T.LabelCINCode");
                sbSql.Append(",T.UserOptionField");
                sbSql.Append(",T.eInductionIndicator");
                sbSql.Append(",T.CSAAgreementID");
                sbSql.Append(",T.PresortLabelingListEffectiveDate");
                sbSql.Append(",T.LastUsedLabelingListEffectiveDate");
                sbSql.Append(",T.PresortCityStatePublicationDate");
                sbSql.Append(",T.LastUsedCityStatePublicationDate");
                sbSql.Append(",T.PresortZoneChartMatrixPublicationDate");
                sbSql.Append(",T.LastUsedZoneChartMatrixPublicationDate");
                sbSql.Append(",T.LastUsedMailDirectionPublicationDate");
                sbSql.Append(",T.SupplementalPhysicalContainerID");
                // The ReferenceableMailStartDate and ReferenceableMailEndDate columns are not read
                // here, so their values are discarded along with the old table.
                sbSql.Append(",T.AcceptMisshipped");
                // Every row gets a string of twelve spaces for the CRID column instead of any
                // earlier value, because nothing from T is read for it. The new column's type
                // comes from this expression rather than from a source column.
                sbSql.Append(",Space(12) as eInductionMisshippedContainerPayerCRID");
                sbSql.Append(",T.RecordStatus");
                sbSql.Append(",T.Reserved");
                sbSql.Append(",T.ClosingCharacter");
                sbSql.Append(",T." + TableNameFinal + "ID");
                sbSql.Append(",T.EntryFacilityWasChanged");
                sbSql.Append(",T.EPDeliveryLocaleKeyOrig");
                sbSql.Append(",T.EPDeliveryZip4Orig");
                sbSql.Append(",T.FacilityNameOrig");
                sbSql.Append(",T.FacilityNameNew");
                sbSql.Append(",T.MotherPalletContentsLine");
                sbSql.Append(Environment.NewLine + "Into " + tableNameTarget);
                sbSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sbSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                sbSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sbSql.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Exception occurred.", "CSM.GetSqlCopyDataToMailDatVersion1501From1701", ex));
            }
            return sbSql.ToString();
        }
        #endregion

        #region Method [GetSqlCopyDataToMailDatVersion1701From1501]
        /// <summary>
        /// Produces the reverse batch. eInductionMisshippedContainerPayerCRID is not selected and
        /// is lost, and ReferenceableMailStartDate and ReferenceableMailEndDate take its place
        /// between AcceptMisshipped and RecordStatus.
        /// </summary>
        string GetSqlCopyDataToMailDatVersion1701From1501()
        {
            StringBuilder sbSql = new StringBuilder(4096);
            string tableNameTarget = TableNameFinal + "_Target";
            try
            {
                sbSql.Append("Select T.JobID");
                sbSql.Append(",T.SegmentID");
                sbSql.Append(",T.ContainerType");
                sbSql.Append(",T.ContainerID");
                sbSql.Append(",T.DisplayContainerID");
                sbSql.Append(",T.ContainerGroupID");
                sbSql.Append(",T.ContainerDestZip");
                sbSql.Append(",T.ContainerLevel");
                sbSql.Append(",T.EntryPoint");
                sbSql.Append(",T.EntryPointFacilityType");
                sbSql.Append(",T.EPDeliveryLocaleKey");
                sbSql.Append(",T.EPDeliveryZip4");
                sbSql.Append(",T.ParentContainerID");
                sbSql.Append(",T.TruckDispatchNumber");
                sbSql.Append(",T.StopDesignator");
                sbSql.Append(",T.ReservationNumber");
                sbSql.Append(",T.ContainerShipDate");
                sbSql.Append(",T.ContainerShipTime");
                sbSql.Append(",T.ScheduledPickUpDate");
                sbSql.Append(",T.ScheduledPickUpTime");
                sbSql.Append(",T.ScheduledInHomeDate");
                sbSql.Append(",T.AdditionalInHomeRange");
                sbSql.Append(",T.ScheduledInductionDate");
                sbSql.Append(",T.ScheduledInductionTime");
                sbSql.Append(",T.ActualInductionDate");
                sbSql.Append(",T.ActualInductionTime");
                sbSql.Append(",T.PostageStatementMailingDate");
                sbSql.Append(",T.PostageStatementMailingTime");
                sbSql.Append(",T.NumberOfCopies");
                sbSql.Append(",T.NumberOfPieces");
                sbSql.Append(",T.TotalWeight");
                sbSql.Append(",T.UniqueContainerID");
                sbSql.Append(",T.ContainerStatus");
                sbSql.Append(",T.IncludedInOtherDocument");
                sbSql.Append(",T.UpgradeableMailpiece");
                sbSql.Append(",T.TrayPrepType");
                sbSql.Append(",T.TransShipLadingNo");
                sbSql.Append(",T.SiblingFlag");
                sbSql.Append(",T.SiblingRefID");
                sbSql.Append(",T.PostageGroupingID");
                sbSql.Append(",T.ContainerGrossWgt");
                sbSql.Append(",T.ContainerHeight");
                sbSql.Append(",T.ConfirmBarcode");
                sbSql.Append(",T.TransportationDUNSNo");
                sbSql.Append(",T.FASTContentID");
                sbSql.Append(",T.FASTSchedulerID");
                sbSql.Append(",T.USPSPickUp");
                sbSql.Append(",T.CSATripID");
                sbSql.Append(",T.ScheduledShipDate");
                sbSql.Append(",T.ScheduledShipTime");
                sbSql.Append(",T.DMMSectionDefiningPrep");
                sbSql.Append(",T.LabelBarcodeChar24");
                sbSql.Append(",T.LabelBarcodeChar24Original");
                sbSql.Append(",T.LabelDestLine1");
                sbSql.Append(",T.LabelDestLine2");
                sbSql.Append(",T.LabelContentsLine1");
                sbSql.Append(",T.LabelContentsLine2");
                sbSql.Append(",T.LabelEntryOriginLine");
                sbSql.Append(",T.LabelUserInfoLine1");
                sbSql.Append(",T.LabelUserInfoLine2");
                sbSql.Append(",T.LabelCINCode");
                sbSql.Append(",T.UserOptionField");
                sbSql.Append(",T.eInductionIndicator");
                sbSql.Append(",T.CSAAgreementID");
                sbSql.Append(",T.PresortLabelingListEffectiveDate");
                sbSql.Append(",T.LastUsedLabelingListEffectiveDate");
                sbSql.Append(",T.PresortCityStatePublicationDate");
                sbSql.Append(",T.LastUsedCityStatePublicationDate");
                sbSql.Append(",T.PresortZoneChartMatrixPublicationDate");
                sbSql.Append(",T.LastUsedZoneChartMatrixPublicationDate");
                sbSql.Append(",T.LastUsedMailDirectionPublicationDate");
                sbSql.Append(",T.SupplementalPhysicalContainerID");
                // The list goes straight from AcceptMisshipped to the new date columns. Leaving
                // the CRID column out here is what removes it from the new table.
                sbSql.Append(",T.AcceptMisshipped");
                // The start date column is filled with the constant string literal '00010101' on
                // every row. No source column supplies it, and its type comes from the literal
                // because Select Into creates the column.
                sbSql.Append(",'00010101' as ReferenceableMailStartDate");
                // The end date gets the same literal as the start date, so right after the
                // conversion both columns hold identical values on every row.
                sbSql.Append(",'00010101' as ReferenceableMailEndDate");
                sbSql.Append(",T.RecordStatus");
                sbSql.Append(",T.Reserved");
                sbSql.Append(",T.ClosingCharacter");
                sbSql.Append(",T." + TableNameFinal + "ID");
                sbSql.Append(",T.EntryFacilityWasChanged");
                sbSql.Append(",T.EPDeliveryLocaleKeyOrig");
                sbSql.Append(",T.EPDeliveryZip4Orig");
                sbSql.Append(",T.FacilityNameOrig");
                sbSql.Append(",T.FacilityNameNew");
                sbSql.Append(",T.MotherPalletContentsLine");
                sbSql.Append(Environment.NewLine + "Into " + tableNameTarget);
                sbSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sbSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                sbSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                // Once renamed, the table carries the two date columns that
                // GetSqlCopyDataToMailDatVersion1701From1801 reads by name. That method needs this
                // layout, or one with those columns, as its source.
                sbSql.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Exception occurred.", "CSM.GetSqlCopyDataToMailDatVersion1701From1501", ex));
            }
            return sbSql.ToString();
        }
        #endregion

        #region Method [GetSqlCopyDataToMailDatVersion1701From1801]
        /// <summary>
        /// Produces the batch that removes ScheduledInductionDateEnd and ScheduledInductionTimeEnd
        /// by not selecting them. It also restores UpgradeableMailpiece, which 1801From1701 drops,
        /// as an empty string literal.
        /// </summary>
        string GetSqlCopyDataToMailDatVersion1701From1801()
        {
            StringBuilder sbSql = new StringBuilder(4096);
            string tableNameTarget = TableNameFinal + "_Target";
            try
            {
                sbSql.Append("Select T.JobID");
                sbSql.Append(",T.SegmentID");
                sbSql.Append(",T.ContainerType");
                sbSql.Append(",T.ContainerID");
                sbSql.Append(",T.DisplayContainerID");
                sbSql.Append(",T.ContainerGroupID");
                sbSql.Append(",T.ContainerDestZip");
                sbSql.Append(",T.ContainerLevel");
                sbSql.Append(",T.EntryPoint");
                sbSql.Append(",T.EntryPointFacilityType");
                sbSql.Append(",T.EPDeliveryLocaleKey");
                sbSql.Append(",T.EPDeliveryZip4");
                sbSql.Append(",T.ParentContainerID");
                sbSql.Append(",T.TruckDispatchNumber");
                sbSql.Append(",T.StopDesignator");
                sbSql.Append(",T.ReservationNumber");
                sbSql.Append(",T.ContainerShipDate");
                sbSql.Append(",T.ContainerShipTime");
                sbSql.Append(",T.ScheduledPickUpDate");
                sbSql.Append(",T.ScheduledPickUpTime");
                sbSql.Append(",T.ScheduledInHomeDate");
                sbSql.Append(",T.AdditionalInHomeRange");
                sbSql.Append(",T.ScheduledInductionDate");
                // ScheduledInductionDateEnd and ScheduledInductionTimeEnd would sit between
                // ScheduledInductionTime and ActualInductionDate. They are not selected, so their
                // values go with the old table.
                sbSql.Append(",T.ScheduledInductionTime");
                sbSql.Append(",T.ActualInductionDate");
                sbSql.Append(",T.ActualInductionTime");
                sbSql.Append(",T.PostageStatementMailingDate");
                sbSql.Append(",T.PostageStatementMailingTime");
                sbSql.Append(",T.NumberOfCopies");
                sbSql.Append(",T.NumberOfPieces");
                sbSql.Append(",T.TotalWeight");
                sbSql.Append(",T.UniqueContainerID");
                sbSql.Append(",T.ContainerStatus");
                sbSql.Append(",T.IncludedInOtherDocument");
                // UpgradeableMailpiece is re-created from a literal, not read from T, so values
                // dropped by an earlier 1801From1701 run do not come back. The alias keeps the
                // column's name and its position before TrayPrepType.
                sbSql.Append(",'' as UpgradeableMailpiece");
                sbSql.Append(",T.TrayPrepType");
                sbSql.Append(",T.TransShipLadingNo");
                sbSql.Append(",T.SiblingFlag");
                sbSql.Append(",T.SiblingRefID");
                sbSql.Append(",T.PostageGroupingID");
                sbSql.Append(",T.ContainerGrossWgt");
                sbSql.Append(",T.ContainerHeight");
                sbSql.Append(",T.ConfirmBarcode");
                sbSql.Append(",T.TransportationDUNSNo");
                sbSql.Append(",T.FASTContentID");
                sbSql.Append(",T.FASTSchedulerID");
                sbSql.Append(",T.USPSPickUp");
                sbSql.Append(",T.CSATripID");
                sbSql.Append(",T.ScheduledShipDate");
                sbSql.Append(",T.ScheduledShipTime");
                sbSql.Append(",T.DMMSectionDefiningPrep");
                sbSql.Append(",T.LabelBarcodeChar24");
                sbSql.Append(",T.LabelBarcodeChar24Original");
                sbSql.Append(",T.LabelDestLine1");
                sbSql.Append(",T.LabelDestLine2");
                sbSql.Append(",T.LabelContentsLine1");
                sbSql.Append(",T.LabelContentsLine2");
                sbSql.Append(",T.LabelEntryOriginLine");
                sbSql.Append(",T.LabelUserInfoLine1");
                sbSql.Append(",T.LabelUserInfoLine2");
                sbSql.Append(",T.LabelCINCode");
                sbSql.Append(",T.UserOptionField");
                sbSql.Append(",T.eInductionIndicator");
                sbSql.Append(",T.CSAAgreementID");
                sbSql.Append(",T.PresortLabelingListEffectiveDate");
                sbSql.Append(",T.LastUsedLabelingListEffectiveDate");
                sbSql.Append(",T.PresortCityStatePublicationDate");
                sbSql.Append(",T.LastUsedCityStatePublicationDate");
                sbSql.Append(",T.PresortZoneChartMatrixPublicationDate");
                sbSql.Append(",T.LastUsedZoneChartMatrixPublicationDate");
                sbSql.Append(",T.LastUsedMailDirectionPublicationDate");
                sbSql.Append(",T.SupplementalPhysicalContainerID");
                sbSql.Append(",T.AcceptMisshipped");
                // The referenceable-mail dates are read as they stand, so the source must already
                // have them, for example from a 1701From1501 run.
                sbSql.Append(",T.ReferenceableMailStartDate");
                sbSql.Append(",T.ReferenceableMailEndDate");
                sbSql.Append(",T.RecordStatus");
                sbSql.Append(",T.Reserved");
                sbSql.Append(",T.ClosingCharacter");
                sbSql.Append(",T." + TableNameFinal + "ID");
                sbSql.Append(",T.EntryFacilityWasChanged");
                sbSql.Append(",T.EPDeliveryLocaleKeyOrig");
                sbSql.Append(",T.EPDeliveryZip4Orig");
                sbSql.Append(",T.FacilityNameOrig");
                sbSql.Append(",T.FacilityNameNew");
                sbSql.Append(",T.MotherPalletContentsLine");
                sbSql.Append(Environment.NewLine + "Into " + tableNameTarget);
                sbSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sbSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                sbSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                // After the rename, the table has every column that
                // GetSqlCopyDataToMailDatVersion1801From1701 reads. The two methods can be applied
                // back and forth, each losing only the data of the columns it drops.
                sbSql.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Exception occurred.", "CSM.GetSqlCopyDataToMailDatVersion1701From1801", ex));
            }
            return sbSql.ToString();
        }
        #endregion

        #region Method [GetSqlCopyDataToMailDatVersion1801From1701]
        /// <summary>
        /// Produces the batch that adds ScheduledInductionDateEnd and ScheduledInductionTimeEnd
        /// right after ScheduledInductionTime and drops UpgradeableMailpiece. Every other column is
        /// copied unchanged.
        /// </summary>
        string GetSqlCopyDataToMailDatVersion1801From1701()
        {
            StringBuilder sbSql = new StringBuilder(4096);
            string tableNameTarget = TableNameFinal + "_Target";
            try
            {
                sbSql.Append("Select T.JobID");
                sbSql.Append(",T.SegmentID");
                sbSql.Append(",T.ContainerType");
                sbSql.Append(",T.ContainerID");
                sbSql.Append(",T.DisplayContainerID");
                sbSql.Append(",T.ContainerGroupID");
                sbSql.Append(",T.ContainerDestZip");
                sbSql.Append(",T.ContainerLevel");
                sbSql.Append(",T.EntryPoint");
                sbSql.Append(",T.EntryPointFacilityType");
                sbSql.Append(",T.EPDeliveryLocaleKey");
                sbSql.Append(",T.EPDeliveryZip4");
                sbSql.Append(",T.ParentContainerID");
                sbSql.Append(",T.TruckDispatchNumber");
                sbSql.Append(",T.StopDesignator");
                sbSql.Append(",T.ReservationNumber");
                sbSql.Append(",T.ContainerShipDate");
                sbSql.Append(",T.ContainerShipTime");
                sbSql.Append(",T.ScheduledPickUpDate");
                sbSql.Append(",T.ScheduledPickUpTime");
                sbSql.Append(",T.ScheduledInHomeDate");
                sbSql.Append(",T.AdditionalInHomeRange");
                sbSql.Append(",T.ScheduledInductionDate");
                sbSql.Append(",T.ScheduledInductionTime");
                // Each row's induction end date is set to the literal '00010101', the same literal
                // the referenceable-mail dates receive in 1701From1501. It is not derived from
                // ScheduledInductionDate.
                sbSql.Append(",'00010101' as ScheduledInductionDateEnd");
                // The end time is an empty string literal, not a copy of ScheduledInductionTime.
                // As with the other literals, the new column's type comes from the expression.
                sbSql.Append(",'' as ScheduledInductionTimeEnd");
                sbSql.Append(",T.ActualInductionDate");
                sbSql.Append(",T.ActualInductionTime");
                sbSql.Append(",T.PostageStatementMailingDate");
                sbSql.Append(",T.PostageStatementMailingTime");
                sbSql.Append(",T.NumberOfCopies");
                sbSql.Append(",T.NumberOfPieces");
                sbSql.Append(",T.TotalWeight");
                sbSql.Append(",T.UniqueContainerID");
                sbSql.Append(",T.ContainerStatus");
                sbSql.Append(",T.IncludedInOtherDocument");
                // UpgradeableMailpiece would sit between IncludedInOtherDocument and TrayPrepType.
                // It is absent here, so its values are discarded when the old table is dropped.
                sbSql.Append(",T.TrayPrepType");
                sbSql.Append(",T.TransShipLadingNo");
                sbSql.Append(",T.SiblingFlag");
                sbSql.Append(",T.SiblingRefID");
                sbSql.Append(",T.PostageGroupingID");
                sbSql.Append(",T.ContainerGrossWgt");
                sbSql.Append(",T.ContainerHeight");
                sbSql.Append(",T.ConfirmBarcode");
                sbSql.Append(",T.TransportationDUNSNo");
                sbSql.Append(",T.FASTContentID");
                sbSql.Append(",T.FASTSchedulerID");
                sbSql.Append(",T.USPSPickUp");
                sbSql.Append(",T.CSATripID");
                sbSql.Append(",T.ScheduledShipDate");
                sbSql.Append(",T.ScheduledShipTime");
                sbSql.Append(",T.DMMSectionDefiningPrep");
                sbSql.Append(",T.LabelBarcodeChar24");
                sbSql.Append(",T.LabelBarcodeChar24Original");
                sbSql.Append(",T.LabelDestLine1");
                sbSql.Append(",T.LabelDestLine2");
                sbSql.Append(",T.LabelContentsLine1");
                sbSql.Append(",T.LabelContentsLine2");
                sbSql.Append(",T.LabelEntryOriginLine");
                sbSql.Append(",T.LabelUserInfoLine1");
                sbSql.Append(",T.LabelUserInfoLine2");
                sbSql.Append(",T.LabelCINCode");
                sbSql.Append(",T.UserOptionField");
                sbSql.Append(",T.eInductionIndicator");
                sbSql.Append(",T.CSAAgreementID");
                sbSql.Append(",T.PresortLabelingListEffectiveDate");
                sbSql.Append(",T.LastUsedLabelingListEffectiveDate");
                sbSql.Append(",T.PresortCityStatePublicationDate");
                sbSql.Append(",T.LastUsedCityStatePublicationDate");
                sbSql.Append(",T.PresortZoneChartMatrixPublicationDate");
                sbSql.Append(",T.LastUsedZoneChartMatrixPublicationDate");
                sbSql.Append(",T.LastUsedMailDirectionPublicationDate");
                sbSql.Append(",T.SupplementalPhysicalContainerID");
                sbSql.Append(",T.AcceptMisshipped");
                sbSql.Append(",T.ReferenceableMailStartDate");
                sbSql.Append(",T.ReferenceableMailEndDate");
                sbSql.Append(",T.RecordStatus");
                sbSql.Append(",T.Reserved");
                sbSql.Append(",T.ClosingCharacter");
                sbSql.Append(",T." + TableNameFinal + "ID");
                sbSql.Append(",T.EntryFacilityWasChanged");
                sbSql.Append(",T.EPDeliveryLocaleKeyOrig");
                sbSql.Append(",T.EPDeliveryZip4Orig");
                sbSql.Append(",T.FacilityNameOrig");
                sbSql.Append(",T.FacilityNameNew");
                sbSql.Append(",T.MotherPalletContentsLine");
                // This Select Into, like the ones in the other methods, stops with an error if a
                // table named tableNameTarget already exists. A target left behind by an
                // interrupted batch has to be removed before this can run.
                sbSql.Append(Environment.NewLine + "Into " + tableNameTarget);
                sbSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sbSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                sbSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                // The rename is the last statement, so until it runs the reshaped rows exist only
                // under the _Target name.
                sbSql.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Exception occurred.", "CSM.GetSqlCopyDataToMailDatVersion1701From1501", ex));
            }
            // The text is built fresh on each call from the current TableNameFinal, so calling
            // again after that value changes yields a batch for the other table.
            return sbSql.ToString();
        }
        #endregion
    }
}
