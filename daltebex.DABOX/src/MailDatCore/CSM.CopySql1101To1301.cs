/*
 * Builds T-SQL batches that rebuild the CSM table named by TableNameFinal so its columns match a
 * neighbouring MailDat version layout. Each private method returns one batch of three statements
 * that run in order. First, a SELECT ... INTO copies every row of the table (aliased T) into
 * TableNameFinal + "_Target", using the target column list and order. Then the original table is
 * dropped, and sp_rename gives the copy the original name. Columns new to the target are filled
 * with blanks or a fixed literal, columns absent from the target are simply not selected, and two
 * methods re-pad the weight text between 5 and 12 characters. The methods only build and return
 * text; they open no connection and run nothing.
 */
using System;
using System.Data.SqlClient;
using System.Text;

using daltebex.Helpers.Misc;
using daltebex.Helpers.Files;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// DABOXLibProd.MailDatCore.CSM
    /// </summary>
    public abstract partial class CSM : MailDatTableImportBase
    {
        #region Private Methods

        /// <summary>
        /// Builds the batch that takes the table from the 1102 layout down to 1101. ReadyForSASP,
        /// eInductionIndicator, CSAAgreementID and AcceptMisshipped are not selected, so their data
        /// is gone once the original table is dropped. The two weight columns are cut back from 12
        /// to 5 characters. Any exception while building the text is rethrown as a new Exception.
        /// Its message comes from Log.BuildLogMsg, given this method's name and the caught
        /// exception, and the thrown Exception carries only that returned message.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1101From1102()
        {
            // 4096 is only the starting capacity; StringBuilder grows on its own if the finished
            // text is longer.
            StringBuilder sb = new StringBuilder(4096);
            // Name of the scratch table that SELECT INTO creates. A table of that name must not
            // already exist, or SELECT INTO fails. The final sp_rename gives this table the
            // original name again.
            string strTarget = this.TableNameFinal + "_Target";
            try
            {
                // Every column is read through alias T, which the From clause below defines. The
                // order of this list becomes the column order of the rebuilt table, so inserting
                // or moving a line changes the physical layout.
                sb.Append("Select T.JobID");
                sb.Append(",T.SegmentID");
                sb.Append(",T.ContainerType");
                sb.Append(",T.ContainerID");
                sb.Append(",T.DisplayContainerID");
                sb.Append(",T.ContainerGroupID");
                sb.Append(",T.ContainerDestZip");
                sb.Append(",T.ContainerLevel");
                sb.Append(",T.EntryPoint");
                sb.Append(",T.EntryPointFacilityType");
                sb.Append(",T.EPDeliveryLocaleKey");
                sb.Append(",T.EPDeliveryZip4");
                sb.Append(",T.ParentContainerID");
                sb.Append(",T.TruckDispatchNumber");
                sb.Append(",T.StopDesignator");
                sb.Append(",T.ReservationNumber");
                sb.Append(",T.ContainerShipDate");
                sb.Append(",T.ContainerShipTime");
                sb.Append(",T.ScheduledPickUpDate");
                sb.Append(",T.ScheduledPickUpTime");
                sb.Append(",T.ContainerPickUpDate");
                sb.Append(",T.ContainerPickUpTime");
                sb.Append(",T.ContainerAcceptDate");
                sb.Append(",T.ScheduledInHomeDate");
                sb.Append(",T.AdditionalInHomeRange");
                sb.Append(",T.ScheduledInductionDate");
                sb.Append(",T.ScheduledInductionTime");
                sb.Append(",T.ActualInductionDate");
                sb.Append(",T.ActualInductionTime");
                sb.Append(",T.InternalDate");
                sb.Append(",T.PostageStatementMailingDate");
                sb.Append(",T.PostageStatementMailingTime");
                sb.Append(",T.NumberOfCopies");
                sb.Append(",T.NumberOfPieces");
                // Keeps the middle five characters of the 12-character weight and turns any blank
                // among them into '0'. Substring is 1-based, so positions 5 to 9 are kept:
                // '000012345000' gives '12345', and '0000 1234000' gives '01234'. SQL Server
                // ignores trailing blanks when comparing, so an all-blank field of any width
                // matches ' ' and becomes five spaces. A NULL weight falls to Else and stays NULL.
                sb.Append(",( Case T.TotalWeight When ' ' Then Space(5) Else Replace(Substring(T.TotalWeight, 5, 5), ' ', '0') End ) as TotalWeight");
                sb.Append(",T.UniqueContainerID");
                sb.Append(",T.ContainerStatus");
                sb.Append(",T.ContainerReadyToPayTransID");
                sb.Append(",T.IncludedInOtherDocument");
                sb.Append(",T.UpgradeableMailpiece");
                sb.Append(",T.TrayPrepType");
                sb.Append(",T.TransShipLadingNo");
                sb.Append(",T.SiblingFlag");
                sb.Append(",T.SiblingRefID");
                sb.Append(",T.PostageGroupingID");
                // Same 12-to-5 reduction as TotalWeight above, applied to the gross weight, with
                // the same blank and NULL handling.
                sb.Append(",( Case T.ContainerGrossWgt When ' ' Then Space(5) Else Replace(Substring(T.ContainerGrossWgt, 5, 5), ' ', '0') End ) as ContainerGrossWgt");
                sb.Append(",T.ContainerGrossWgtSource");
                sb.Append(",T.ContainerHeight");
                sb.Append(",T.ContainerHeightSource");
                sb.Append(",T.ConfirmBarcode");
                sb.Append(",T.TransportationDUNSNo");
                sb.Append(",T.FASTContentID");
                sb.Append(",T.FASTSchedulerID");
                sb.Append(",T.USPSPickUp");
                sb.Append(",T.CSATripID");
                sb.Append(",T.ScheduledShipDate");
                sb.Append(",T.ScheduledShipTime");
                sb.Append(",T.SpecialConditionOnLimit");
                sb.Append(",T.DMMSectionDefiningPrep");
                sb.Append(",T.AlternateDefiningPrep");
                sb.Append(",T.LabelBarcodeChar24");
                sb.Append(",T.LabelBarcodeChar10");
                sb.Append(",T.LabelDestLine1");
                sb.Append(",T.LabelDestLine2");
                sb.Append(",T.LabelContentsLine1");
                sb.Append(",T.LabelContentsLine2");
                sb.Append(",T.LabelEntryOriginLine");
                sb.Append(",T.LabelUserInfoLine1");
                sb.Append(",T.LabelUserInfoLine2");
                sb.Append(",T.LabelCINCode");
                sb.Append(",T.LabelType");
                sb.Append(",T.ContainsOverFlowIndicator");
                sb.Append(",T.UserOptionField");

                // RecordStatus is followed directly by Reserved here; the AcceptMisshipped column
                // that sits between them in 1102 is left out.
                sb.Append(",T.RecordStatus");
                sb.Append(",T.Reserved");
                sb.Append(",T.ClosingCharacter");
                // The table's own ID column, named by appending "ID" to TableNameFinal. It is
                // copied unchanged and is the key for the Order By below.
                sb.Append(",T." + this.TableNameFinal + "ID");

                // These columns after the ID are copied as stored, in the same order, by every
                // conversion in this file.
                sb.Append(",T.EntryFacilityWasChanged");
                sb.Append(",T.EPDeliveryLocaleKeyOrig");
                sb.Append(",T.EPDeliveryZip4Orig");
                sb.Append(",T.FacilityNameOrig");
                sb.Append(",T.FacilityNameNew");
                sb.Append(",T.MotherPalletContentsLine");

                // Into creates the scratch table from the select list. Each column's type comes
                // from the source column or expression that produces it.
                sb.Append(Environment.NewLine + "Into " + strTarget);
                sb.Append(Environment.NewLine + "From " + this.TableNameFinal + " T");
                sb.Append(Environment.NewLine + "Order By T." + this.TableNameFinal + "ID");
                // Each later statement starts on a new line with a semicolon. The original table
                // is dropped only after the copy statement, and the rename comes last, because
                // sp_rename cannot take a name that is still in use.
                sb.Append(Environment.NewLine + ";Drop Table " + this.TableNameFinal);
                sb.Append(Environment.NewLine + ";Exec sp_rename '" + strTarget + "','" + this.TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Exception occurred.", "CSM.GetSqlCopyDataToMailDatVersion1101From1102", ex));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Builds the batch that lifts the table from 1101 to 1102. Four columns the 1101 table
        /// lacks are created as blank strings at their 1102 positions, and both weights are widened
        /// from 5 to 12 characters. Filling the new columns with blanks gives every existing row a
        /// value in them rather than NULL. Errors while building are rethrown through
        /// Log.BuildLogMsg, as in the 1102-to-1101 method.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1102From1101()
        {
            StringBuilder sb = new StringBuilder(4096);
            string strTarget = this.TableNameFinal + "_Target";
            try
            {
                sb.Append("Select T.JobID");
                sb.Append(",T.SegmentID");
                sb.Append(",T.ContainerType");
                sb.Append(",T.ContainerID");
                sb.Append(",T.DisplayContainerID");
                sb.Append(",T.ContainerGroupID");
                sb.Append(",T.ContainerDestZip");
                sb.Append(",T.ContainerLevel");
                sb.Append(",T.EntryPoint");
                sb.Append(",T.EntryPointFacilityType");
                sb.Append(",T.EPDeliveryLocaleKey");
                sb.Append(",T.EPDeliveryZip4");
                sb.Append(",T.ParentContainerID");
                sb.Append(",T.TruckDispatchNumber");
                sb.Append(",T.StopDesignator");
                sb.Append(",T.ReservationNumber");
                sb.Append(",T.ContainerShipDate");
                sb.Append(",T.ContainerShipTime");
                sb.Append(",T.ScheduledPickUpDate");
                sb.Append(",T.ScheduledPickUpTime");
                sb.Append(",T.ContainerPickUpDate");
                sb.Append(",T.ContainerPickUpTime");
                sb.Append(",T.ContainerAcceptDate");
                sb.Append(",T.ScheduledInHomeDate");
                sb.Append(",T.AdditionalInHomeRange");
                sb.Append(",T.ScheduledInductionDate");
                sb.Append(",T.ScheduledInductionTime");
                sb.Append(",T.ActualInductionDate");
                sb.Append(",T.ActualInductionTime");
                sb.Append(",T.InternalDate");
                sb.Append(",T.PostageStatementMailingDate");
                sb.Append(",T.PostageStatementMailingTime");
                sb.Append(",T.NumberOfCopies");
                sb.Append(",T.NumberOfPieces");
                // Widens the weight by wrapping it in four leading and three trailing zeros, then
                // turning any blank into '0'. '12345' becomes '000012345000', the form the
                // 1102-to-1101 method reads back from positions 5 to 9; ' 1234' becomes
                // '000001234000'. An all-blank value becomes twelve spaces. Under the default
                // CONCAT_NULL_YIELDS_NULL setting, a NULL weight stays NULL.
                sb.Append(",( Case T.TotalWeight When ' ' Then Space(12) Else Replace('0000' + T.TotalWeight + '000',' ','0') End ) as TotalWeight");
                sb.Append(",T.UniqueContainerID");
                sb.Append(",T.ContainerStatus");
                // New in this layout and filled with one blank per row. The new column's type is
                // what SELECT INTO derives from the Space expression, not a type copied from any
                // table.
                sb.Append(",Space(1) as ReadyForSASP");
                sb.Append(",T.ContainerReadyToPayTransID");
                sb.Append(",T.IncludedInOtherDocument");
                sb.Append(",T.UpgradeableMailpiece");
                sb.Append(",T.TrayPrepType");
                sb.Append(",T.TransShipLadingNo");
                sb.Append(",T.SiblingFlag");
                sb.Append(",T.SiblingRefID");
                sb.Append(",T.PostageGroupingID");
                // Same 5-to-12 widening as TotalWeight above, applied to the gross weight.
                sb.Append(",( Case T.ContainerGrossWgt When ' ' Then Space(12) Else Replace('0000' + T.ContainerGrossWgt + '000',' ','0') End ) as ContainerGrossWgt");
                sb.Append(",T.ContainerGrossWgtSource");
                sb.Append(",T.ContainerHeight");
                sb.Append(",T.ContainerHeightSource");
                sb.Append(",T.ConfirmBarcode");
                sb.Append(",T.TransportationDUNSNo");
                sb.Append(",T.FASTContentID");
                sb.Append(",T.FASTSchedulerID");
                sb.Append(",T.USPSPickUp");
                sb.Append(",T.CSATripID");
                sb.Append(",T.ScheduledShipDate");
                sb.Append(",T.ScheduledShipTime");
                sb.Append(",T.SpecialConditionOnLimit");
                sb.Append(",T.DMMSectionDefiningPrep");
                sb.Append(",T.AlternateDefiningPrep");
                sb.Append(",T.LabelBarcodeChar24");
                sb.Append(",T.LabelBarcodeChar10");
                sb.Append(",T.LabelDestLine1");
                sb.Append(",T.LabelDestLine2");
                sb.Append(",T.LabelContentsLine1");
                sb.Append(",T.LabelContentsLine2");
                sb.Append(",T.LabelEntryOriginLine");
                sb.Append(",T.LabelUserInfoLine1");
                sb.Append(",T.LabelUserInfoLine2");
                sb.Append(",T.LabelCINCode");
                sb.Append(",T.LabelType");
                sb.Append(",T.ContainsOverFlowIndicator");
                sb.Append(",T.UserOptionField");

                // eInductionIndicator (one blank) and CSAAgreementID (ten blanks) follow
                // UserOptionField, matching their position in the 1102 layout. The Space widths
                // set how many blanks each row receives.
                sb.Append(",Space(1) as eInductionIndicator");
                sb.Append(",Space(10) as CSAAgreementID");

                sb.Append(",T.RecordStatus");
                // AcceptMisshipped is placed between RecordStatus and Reserved, the position that
                // the 1102-to-1101 method removes it from.
                sb.Append(",Space(1) as AcceptMisshipped");
                sb.Append(",T.Reserved");
                sb.Append(",T.ClosingCharacter");
                sb.Append(",T." + this.TableNameFinal + "ID");

                sb.Append(",T.EntryFacilityWasChanged");
                sb.Append(",T.EPDeliveryLocaleKeyOrig");
                sb.Append(",T.EPDeliveryZip4Orig");
                sb.Append(",T.FacilityNameOrig");
                sb.Append(",T.FacilityNameNew");
                sb.Append(",T.MotherPalletContentsLine");

                sb.Append(Environment.NewLine + "Into " + strTarget);
                sb.Append(Environment.NewLine + "From " + this.TableNameFinal + " T");
                // Sorts the copied rows by the ID column; the same tail of Into, From, Order By,
                // Drop and rename ends every method here.
                sb.Append(Environment.NewLine + "Order By T." + this.TableNameFinal + "ID");
                sb.Append(Environment.NewLine + ";Drop Table " + this.TableNameFinal);
                sb.Append(Environment.NewLine + ";Exec sp_rename '" + strTarget + "','" + this.TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Exception occurred.", "CSM.GetSqlCopyDataToMailDatVersion1102From1101", ex));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Builds the batch that steps the table down from 1202 to 1102. Every listed column is
        /// copied unchanged, with no blanks and no re-padding. The seven 1202 date columns after
        /// CSAAgreementID are not listed, so they are discarded when the original table is dropped.
        /// Errors while building are rethrown through Log.BuildLogMsg under this method's name.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1102From1202()
        {
            StringBuilder sb = new StringBuilder(4096);
            string strTarget = this.TableNameFinal + "_Target";
            try
            {
                sb.Append("Select T.JobID");
                sb.Append(",T.SegmentID");
                sb.Append(",T.ContainerType");
                sb.Append(",T.ContainerID");
                sb.Append(",T.DisplayContainerID");
                sb.Append(",T.ContainerGroupID");
                sb.Append(",T.ContainerDestZip");
                sb.Append(",T.ContainerLevel");
                sb.Append(",T.EntryPoint");
                sb.Append(",T.EntryPointFacilityType");
                sb.Append(",T.EPDeliveryLocaleKey");
                sb.Append(",T.EPDeliveryZip4");
                sb.Append(",T.ParentContainerID");
                sb.Append(",T.TruckDispatchNumber");
                sb.Append(",T.StopDesignator");
                sb.Append(",T.ReservationNumber");
                sb.Append(",T.ContainerShipDate");
                sb.Append(",T.ContainerShipTime");
                sb.Append(",T.ScheduledPickUpDate");
                sb.Append(",T.ScheduledPickUpTime");
                sb.Append(",T.ContainerPickUpDate");
                sb.Append(",T.ContainerPickUpTime");
                sb.Append(",T.ContainerAcceptDate");
                sb.Append(",T.ScheduledInHomeDate");
                sb.Append(",T.AdditionalInHomeRange");
                sb.Append(",T.ScheduledInductionDate");
                sb.Append(",T.ScheduledInductionTime");
                sb.Append(",T.ActualInductionDate");
                sb.Append(",T.ActualInductionTime");
                sb.Append(",T.InternalDate");
                sb.Append(",T.PostageStatementMailingDate");
                sb.Append(",T.PostageStatementMailingTime");
                sb.Append(",T.NumberOfCopies");
                sb.Append(",T.NumberOfPieces");
                // No re-padding here: the weight is copied as stored, since both layouts use the
                // width this file's 1101-to-1102 conversion produces.
                sb.Append(",T.TotalWeight");
                sb.Append(",T.UniqueContainerID");
                sb.Append(",T.ContainerStatus");
                // ReadyForSASP exists in both layouts, so it is copied rather than filled with a
                // blank.
                sb.Append(",T.ReadyForSASP");
                sb.Append(",T.ContainerReadyToPayTransID");
                sb.Append(",T.IncludedInOtherDocument");
                sb.Append(",T.UpgradeableMailpiece");
                sb.Append(",T.TrayPrepType");
                sb.Append(",T.TransShipLadingNo");
                sb.Append(",T.SiblingFlag");
                sb.Append(",T.SiblingRefID");
                sb.Append(",T.PostageGroupingID");
                sb.Append(",T.ContainerGrossWgt");
                sb.Append(",T.ContainerGrossWgtSource");
                sb.Append(",T.ContainerHeight");
                sb.Append(",T.ContainerHeightSource");
                sb.Append(",T.ConfirmBarcode");
                sb.Append(",T.TransportationDUNSNo");
                sb.Append(",T.FASTContentID");
                sb.Append(",T.FASTSchedulerID");
                sb.Append(",T.USPSPickUp");
                sb.Append(",T.CSATripID");
                sb.Append(",T.ScheduledShipDate");
                sb.Append(",T.ScheduledShipTime");
                sb.Append(",T.SpecialConditionOnLimit");
                sb.Append(",T.DMMSectionDefiningPrep");
                sb.Append(",T.AlternateDefiningPrep");
                sb.Append(",T.LabelBarcodeChar24");
                sb.Append(",T.LabelBarcodeChar10");
                sb.Append(",T.LabelDestLine1");
                sb.Append(",T.LabelDestLine2");
                sb.Append(",T.LabelContentsLine1");
                sb.Append(",T.LabelContentsLine2");
                sb.Append(",T.LabelEntryOriginLine");
                sb.Append(",T.LabelUserInfoLine1");
                sb.Append(",T.LabelUserInfoLine2");
                sb.Append(",T.LabelCINCode");
                sb.Append(",T.LabelType");
                sb.Append(",T.ContainsOverFlowIndicator");
                sb.Append(",T.UserOptionField");
                // eInductionIndicator and CSAAgreementID are the last data columns before
                // RecordStatus here. The date columns that a 1202 table holds at this point are
                // skipped.
                sb.Append(",T.eInductionIndicator");
                sb.Append(",T.CSAAgreementID");

                sb.Append(",T.RecordStatus");
                sb.Append(",T.AcceptMisshipped");
                sb.Append(",T.Reserved");
                sb.Append(",T.ClosingCharacter");
                sb.Append(",T." + this.TableNameFinal + "ID");

                sb.Append(",T.EntryFacilityWasChanged");
                sb.Append(",T.EPDeliveryLocaleKeyOrig");
                sb.Append(",T.EPDeliveryZip4Orig");
                sb.Append(",T.FacilityNameOrig");
                sb.Append(",T.FacilityNameNew");
                sb.Append(",T.MotherPalletContentsLine");

                // Copy into the _Target table, drop the original, then rename the copy; the order
                // matches every other method in this file.
                sb.Append(Environment.NewLine + "Into " + strTarget);
                sb.Append(Environment.NewLine + "From " + this.TableNameFinal + " T");
                sb.Append(Environment.NewLine + "Order By T." + this.TableNameFinal + "ID");
                sb.Append(Environment.NewLine + ";Drop Table " + this.TableNameFinal);
                sb.Append(Environment.NewLine + ";Exec sp_rename '" + strTarget + "','" + this.TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Exception occurred.", "CSM.GetSqlCopyDataToMailDatVersion1102From1202", ex));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Builds the batch that lifts the table from 1102 to 1202. It inserts seven new date
        /// columns after CSAAgreementID and copies every other listed column unchanged. Weights and
        /// the 1102-only columns need no conversion, so this method's only change to the data is
        /// the added columns. Errors while building are rethrown through Log.BuildLogMsg under this
        /// method's name.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1202From1102()
        {
            StringBuilder sb = new StringBuilder(4096);
            string strTarget = this.TableNameFinal + "_Target";
            try
            {
                sb.Append("Select T.JobID");
                sb.Append(",T.SegmentID");
                sb.Append(",T.ContainerType");
                sb.Append(",T.ContainerID");
                sb.Append(",T.DisplayContainerID");
                sb.Append(",T.ContainerGroupID");
                sb.Append(",T.ContainerDestZip");
                sb.Append(",T.ContainerLevel");
                sb.Append(",T.EntryPoint");
                sb.Append(",T.EntryPointFacilityType");
                sb.Append(",T.EPDeliveryLocaleKey");
                sb.Append(",T.EPDeliveryZip4");
                sb.Append(",T.ParentContainerID");
                sb.Append(",T.TruckDispatchNumber");
                sb.Append(",T.StopDesignator");
                sb.Append(",T.ReservationNumber");
                sb.Append(",T.ContainerShipDate");
                sb.Append(",T.ContainerShipTime");
                sb.Append(",T.ScheduledPickUpDate");
                sb.Append(",T.ScheduledPickUpTime");
                sb.Append(",T.ContainerPickUpDate");
                sb.Append(",T.ContainerPickUpTime");
                sb.Append(",T.ContainerAcceptDate");
                sb.Append(",T.ScheduledInHomeDate");
                sb.Append(",T.AdditionalInHomeRange");
                sb.Append(",T.ScheduledInductionDate");
                sb.Append(",T.ScheduledInductionTime");
                sb.Append(",T.ActualInductionDate");
                sb.Append(",T.ActualInductionTime");
                sb.Append(",T.InternalDate");
                sb.Append(",T.PostageStatementMailingDate");
                sb.Append(",T.PostageStatementMailingTime");
                sb.Append(",T.NumberOfCopies");
                sb.Append(",T.NumberOfPieces");
                sb.Append(",T.TotalWeight");
                sb.Append(",T.UniqueContainerID");
                sb.Append(",T.ContainerStatus");
                sb.Append(",T.ReadyForSASP");
                sb.Append(",T.ContainerReadyToPayTransID");
                sb.Append(",T.IncludedInOtherDocument");
                sb.Append(",T.UpgradeableMailpiece");
                sb.Append(",T.TrayPrepType");
                sb.Append(",T.TransShipLadingNo");
                sb.Append(",T.SiblingFlag");
                sb.Append(",T.SiblingRefID");
                sb.Append(",T.PostageGroupingID");
                sb.Append(",T.ContainerGrossWgt");
                sb.Append(",T.ContainerGrossWgtSource");
                sb.Append(",T.ContainerHeight");
                sb.Append(",T.ContainerHeightSource");
                sb.Append(",T.ConfirmBarcode");
                sb.Append(",T.TransportationDUNSNo");
                sb.Append(",T.FASTContentID");
                sb.Append(",T.FASTSchedulerID");
                sb.Append(",T.USPSPickUp");
                sb.Append(",T.CSATripID");
                sb.Append(",T.ScheduledShipDate");
                sb.Append(",T.ScheduledShipTime");
                sb.Append(",T.SpecialConditionOnLimit");
                sb.Append(",T.DMMSectionDefiningPrep");
                sb.Append(",T.AlternateDefiningPrep");
                sb.Append(",T.LabelBarcodeChar24");
                sb.Append(",T.LabelBarcodeChar10");
                sb.Append(",T.LabelDestLine1");
                sb.Append(",T.LabelDestLine2");
                sb.Append(",T.LabelContentsLine1");
                sb.Append(",T.LabelContentsLine2");
                sb.Append(",T.LabelEntryOriginLine");
                sb.Append(",T.LabelUserInfoLine1");
                sb.Append(",T.LabelUserInfoLine2");
                sb.Append(",T.LabelCINCode");
                sb.Append(",T.LabelType");
                sb.Append(",T.ContainsOverFlowIndicator");
                sb.Append(",T.UserOptionField");
                sb.Append(",T.eInductionIndicator");
                sb.Append(",T.CSAAgreementID");

                // Every row gets the same eight-character literal in each new date column, because
                // the 1102 table holds no source value for them. Each new column takes its name
                // only from the As alias, so a misspelt alias creates a wrongly named column
                // instead of failing.
                sb.Append(",'00010101' as PresortLabelingListEffectiveDate");
                sb.Append(",'00010101' as LastUsedLabelingListEffectiveDate");
                sb.Append(",'00010101' as PresortCityStatePublicationDate");
                sb.Append(",'00010101' as LastUsedCityStatePublicationDate");
                sb.Append(",'00010101' as PresortZoneChartMatrixPublicationDate");
                sb.Append(",'00010101' as LastUsedZoneChartMatrixPublicationDate");
                sb.Append(",'00010101' as LastUsedMailDirectionPublicationDate");

                // From here to the end, the list matches the 1102 order, since AcceptMisshipped
                // and the trailing columns already exist in the source.
                sb.Append(",T.RecordStatus");
                sb.Append(",T.AcceptMisshipped");
                sb.Append(",T.Reserved");
                sb.Append(",T.ClosingCharacter");
                // ID column, built from TableNameFinal, copied unchanged and used to order the
                // copy.
                sb.Append(",T." + this.TableNameFinal + "ID");

                sb.Append(",T.EntryFacilityWasChanged");
                sb.Append(",T.EPDeliveryLocaleKeyOrig");
                sb.Append(",T.EPDeliveryZip4Orig");
                sb.Append(",T.FacilityNameOrig");
                sb.Append(",T.FacilityNameNew");
                sb.Append(",T.MotherPalletContentsLine");

                // SELECT INTO creates the scratch table with the new date columns typed from the
                // literals above.
                sb.Append(Environment.NewLine + "Into " + strTarget);
                sb.Append(Environment.NewLine + "From " + this.TableNameFinal + " T");
                sb.Append(Environment.NewLine + "Order By T." + this.TableNameFinal + "ID");
                sb.Append(Environment.NewLine + ";Drop Table " + this.TableNameFinal);
                sb.Append(Environment.NewLine + ";Exec sp_rename '" + strTarget + "','" + this.TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Exception occurred.", "CSM.GetSqlCopyDataToMailDatVersion1202From1102", ex));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Builds the batch that brings the table down from 1301 to 1202. It selects the full 1202
        /// column set, including the seven date columns, without converting any value. So the only
        /// effect is to leave out every column of the current table not named here and to rebuild
        /// the table in this column order. Errors while building are rethrown through
        /// Log.BuildLogMsg under this method's name.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1202From1301()
        {
            StringBuilder sb = new StringBuilder(4096);
            string strTarget = this.TableNameFinal + "_Target";
            try
            {
                sb.Append("Select T.JobID");
                sb.Append(",T.SegmentID");
                sb.Append(",T.ContainerType");
                sb.Append(",T.ContainerID");
                sb.Append(",T.DisplayContainerID");
                sb.Append(",T.ContainerGroupID");
                sb.Append(",T.ContainerDestZip");
                sb.Append(",T.ContainerLevel");
                sb.Append(",T.EntryPoint");
                sb.Append(",T.EntryPointFacilityType");
                sb.Append(",T.EPDeliveryLocaleKey");
                sb.Append(",T.EPDeliveryZip4");
                sb.Append(",T.ParentContainerID");
                sb.Append(",T.TruckDispatchNumber");
                sb.Append(",T.StopDesignator");
                sb.Append(",T.ReservationNumber");
                sb.Append(",T.ContainerShipDate");
                sb.Append(",T.ContainerShipTime");
                sb.Append(",T.ScheduledPickUpDate");
                sb.Append(",T.ScheduledPickUpTime");
                sb.Append(",T.ContainerPickUpDate");
                sb.Append(",T.ContainerPickUpTime");
                sb.Append(",T.ContainerAcceptDate");
                sb.Append(",T.ScheduledInHomeDate");
                sb.Append(",T.AdditionalInHomeRange");
                sb.Append(",T.ScheduledInductionDate");
                sb.Append(",T.ScheduledInductionTime");
                sb.Append(",T.ActualInductionDate");
                sb.Append(",T.ActualInductionTime");
                sb.Append(",T.InternalDate");
                sb.Append(",T.PostageStatementMailingDate");
                sb.Append(",T.PostageStatementMailingTime");
                sb.Append(",T.NumberOfCopies");
                sb.Append(",T.NumberOfPieces");
                // Weights are copied as stored; this step does no re-padding.
                sb.Append(",T.TotalWeight");
                sb.Append(",T.UniqueContainerID");
                sb.Append(",T.ContainerStatus");
                sb.Append(",T.ReadyForSASP");
                sb.Append(",T.ContainerReadyToPayTransID");
                sb.Append(",T.IncludedInOtherDocument");
                sb.Append(",T.UpgradeableMailpiece");
                sb.Append(",T.TrayPrepType");
                sb.Append(",T.TransShipLadingNo");
                sb.Append(",T.SiblingFlag");
                sb.Append(",T.SiblingRefID");
                sb.Append(",T.PostageGroupingID");
                sb.Append(",T.ContainerGrossWgt");
                sb.Append(",T.ContainerGrossWgtSource");
                sb.Append(",T.ContainerHeight");
                sb.Append(",T.ContainerHeightSource");
                sb.Append(",T.ConfirmBarcode");
                sb.Append(",T.TransportationDUNSNo");
                sb.Append(",T.FASTContentID");
                sb.Append(",T.FASTSchedulerID");
                sb.Append(",T.USPSPickUp");
                sb.Append(",T.CSATripID");
                sb.Append(",T.ScheduledShipDate");
                sb.Append(",T.ScheduledShipTime");
                sb.Append(",T.SpecialConditionOnLimit");
                sb.Append(",T.DMMSectionDefiningPrep");
                sb.Append(",T.AlternateDefiningPrep");
                sb.Append(",T.LabelBarcodeChar24");
                sb.Append(",T.LabelBarcodeChar10");
                sb.Append(",T.LabelDestLine1");
                sb.Append(",T.LabelDestLine2");
                sb.Append(",T.LabelContentsLine1");
                sb.Append(",T.LabelContentsLine2");
                sb.Append(",T.LabelEntryOriginLine");
                sb.Append(",T.LabelUserInfoLine1");
                sb.Append(",T.LabelUserInfoLine2");
                sb.Append(",T.LabelCINCode");
                sb.Append(",T.LabelType");
                sb.Append(",T.ContainsOverFlowIndicator");
                sb.Append(",T.UserOptionField");
                sb.Append(",T.eInductionIndicator");
                sb.Append(",T.CSAAgreementID");
                // The seven date columns keep their stored values. They are not reset to the
                // literal that the 1102-to-1202 conversion writes.
                sb.Append(",T.PresortLabelingListEffectiveDate");
                sb.Append(",T.LastUsedLabelingListEffectiveDate");
                sb.Append(",T.PresortCityStatePublicationDate");
                sb.Append(",T.LastUsedCityStatePublicationDate");
                sb.Append(",T.PresortZoneChartMatrixPublicationDate");
                sb.Append(",T.LastUsedZoneChartMatrixPublicationDate");
                sb.Append(",T.LastUsedMailDirectionPublicationDate");
                sb.Append(",T.RecordStatus");
                sb.Append(",T.AcceptMisshipped");
                sb.Append(",T.Reserved");
                sb.Append(",T.ClosingCharacter");
                // ID column, as in every other method; the Order By below refers to it by the same
                // derived name.
                sb.Append(",T." + this.TableNameFinal + "ID");
                sb.Append(",T.EntryFacilityWasChanged");
                sb.Append(",T.EPDeliveryLocaleKeyOrig");
                sb.Append(",T.EPDeliveryZip4Orig");
                sb.Append(",T.FacilityNameOrig");
                sb.Append(",T.FacilityNameNew");
                sb.Append(",T.MotherPalletContentsLine");
                // Into, From and Order By are joined to the list with Environment.NewLine, which
                // SQL Server treats as ordinary whitespace.
                sb.Append(Environment.NewLine + "Into " + strTarget);
                sb.Append(Environment.NewLine + "From " + this.TableNameFinal + " T");
                sb.Append(Environment.NewLine + "Order By T." + this.TableNameFinal + "ID");
                sb.Append(Environment.NewLine + ";Drop Table " + this.TableNameFinal);
                // sp_rename is called through Exec with both names in quotes, so it receives the
                // scratch name to rename and the original name to restore.
                sb.Append(Environment.NewLine + ";Exec sp_rename '" + strTarget + "','" + this.TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                // The method name in the message tells which conversion failed; the caught
                // exception reaches only Log.BuildLogMsg and is not attached as an inner
                // exception.
                throw new Exception(Log.BuildLogMsg("Error", "Exception occurred.", "CSM.GetSqlCopyDataToMailDatVersion1202From1301", ex));
            }
            return sb.ToString();
        }

        #endregion Private Methods
    }
}
